/*
 * Holds one row of invoicing detail for an order as a plain data carrier. It keeps the
 * procedencia, the invoice and bank-invoice numbers and dates, the order and its end date, the
 * client's identity and addresses, a concept with its IVA, honorarios, suplidos and provision
 * amounts, and the expediente and delegación. There is no logic: every property reads and writes
 * its backing field, and all but IBAN carry a DataTableColumnAssignation naming a column. Strings
 * start empty, numbers at zero and dates at DateTime.MinValue, so an unset property reports those
 * values rather than null.
 */
using System;
using System.Runtime.Serialization;

using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Tipos;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Brivetro
{
    /// <summary>
    /// Both attributes apply. [Serializable] lets field-based formatters include every private
    /// backing field, while [DataContract] limits the data-contract serializer to members marked
    /// [DataMember], which here is every public property.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDetalleFacturacionPedidoModel
    {
        /// <summary>
        /// No member is null after construction: codes start at 0, text at the empty string and
        /// dates at DateTime.MinValue. The string setters accept null, so that holds only until a
        /// caller assigns one.
        /// </summary>
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        private string _NumeroFactura = "";
        private DateTime _FechaFactura = DateTime.MinValue;
        private string _Pedido = "";
        private DateTime _FechaFinPedido = DateTime.MinValue;
        private int _CodigoGestion = 0;
        private string _Cliente = "";
        /// <summary>
        /// IVAFactura and IVA are two separate amounts, each tied to its own column. Nothing in
        /// this class relates them to each other or to Honorarios, Suplidos or Provision, so any
        /// total is left to the caller.
        /// </summary>
        private decimal _IVAFactura = 0;
        private decimal _IVA = 0;
        private string _Concepto = "";
        private decimal _Honorarios = 0;
        private decimal _Suplidos = 0;
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        private string _Delegacion = "";
        private decimal _Provision = 0;
        private string _NumeroFacturaBanco = "";
        private string _DireccionCliente = "";
        private string _DireccionDetalleCliente = "";
        private string _CIFCliente = "";
        private string _IBAN = "";
        private DateTime _FechaFacturaBanco = DateTime.MinValue;

        public EntDetalleFacturacionPedidoModel() { }

        /// <summary>
        /// Property and column names follow no single pattern (NumeroFactura is NUMFACT, CIFCliente
        /// is GESNUMNIF, DireccionCliente is GESDIRECI), so a property's column can be found only
        /// from its attribute string.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODPROC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PROCED")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NUMFACT")]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECHFACT")]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PEDIDO")]
        public string Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECHFINPED")]
        public DateTime FechaFinPedido
        {
            get { return _FechaFinPedido; }
            set { _FechaFinPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GESTION")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CLIENTE")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// All five money amounts are decimal, so values such as 0.10 are held exactly rather than
        /// with binary floating-point rounding.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IVAFACTURA")]
        public decimal IVAFactura
        {
            get { return _IVAFactura; }
            set { _IVAFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IVA")]
        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CONCEPTO")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONORARIOS")]
        public decimal Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPLIDOS")]
        public decimal Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODIGOEXPEDIENTE")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NUMEXPEDIENTE")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELEGACION")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PROVISION")]
        public decimal Provision
        {
            get { return _Provision; }
            set { _Provision = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FACNUMBAN")]
        public string NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GESDIRECI")]
        public string DireccionCliente
        {
            get { return _DireccionCliente; }
            set { _DireccionCliente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DIRECCIONDETALLECLIENTE")]
        public string DireccionDetalleCliente
        {
            get { return _DireccionDetalleCliente; }
            set { _DireccionDetalleCliente = value; }
        }

        /// <summary>
        /// CIFCliente is stored exactly as given; unlike CIF in EntSociedadPatrimonialRequest, it
        /// carries no NIFCIFValidator.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GESNUMNIF")]
        public string CIFCliente
        {
            get { return _CIFCliente; }
            set { _CIFCliente = value; }
        }

        /// <summary>
        /// IBAN is the only property with no DataTableColumnAssignation, so no column is attached
        /// to it here. It is still a [DataMember] and keeps its empty default unless it is set
        /// through the property or by deserialization.
        /// </summary>
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FACFECBAN")]
        public DateTime FechaFacturaBanco
        {
            get { return _FechaFacturaBanco; }
            set { _FechaFacturaBanco = value; }
        }
    }
}
