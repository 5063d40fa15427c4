/*
 * Carries one order billing detail line as a set of Field objects, each built with a column name,
 * a DbType and a display label, and exposes them through DataMember properties so the object can
 * travel through data contract serialization. It inherits from GenericModel like the other request
 * classes. Every Field here passes string.Empty in the slot where those classes pass a table
 * constant, and the constructor adds no relations. Two members break the pattern: IBAN is a plain
 * string rather than a Field, and the CODPROC Field takes an extra search-type argument. The class
 * holds no logic; callers read and write values through the Field instances.
 */
using Generic.ModeledBusiness;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Brivetro
{
    /// <summary>
    /// Clase de Detalle de Facturacion de pedidos
    /// </summary>
    [DataContract, Serializable]
    public class EntDetalleFacturacionPedidoRequest : GenericModel
    {
    
      

        /// <summary>
        /// Besides the four flags, this Field takes null and TipoBusqueda.ProcedenciaInmueble,
        /// which selects a different Field constructor overload. It is the only member in this
        /// class built with a search type.
        /// </summary>
        private Field _CodigoProcedencia = new Field("CODPROC", DbType.Int32, string.Empty, "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// Fields here are built with either six trailing booleans or four. NUMFACT, PEDIDO,
        /// FECHFINPED and FACFECBAN use the four-flag overload, so changing a flag list means
        /// matching the overload actually being called.
        /// </summary>
        private Field _Procedencia = new Field("PROCED", DbType.String, string.Empty, "Procedencia", false, false, false, false, false, false);
        private Field _NumeroFactura = new Field("NUMFACT", DbType.String, string.Empty, "Número Factura", false, false, false, false);
        private Field _FechaFactura = new Field("FECHFACT", DbType.DateTime, string.Empty, "Fecha Factura", false, false, false, false, false, false);
        private Field _Pedido = new Field("PEDIDO", DbType.String, string.Empty, "Pedido", false, false, false, false);
        private Field _FechaFinPedido = new Field("FECHFINPED", DbType.DateTime, string.Empty, "FechaFinPedido", false, false, false, false);
        private Field _CodigoGestion = new Field("GESTION", DbType.Int32, string.Empty, "Codigo Gestion", false, false, false, false, false, false);
        private Field _Cliente = new Field("CLIENTE", DbType.String, string.Empty, "Cliente", false, false, false, false, false, false);
        /// <summary>
        /// IVAFACTURA and IVA, like HONORARIOS, SUPLIDOS and PROVISION, are declared
        /// DbType.Decimal. Amounts are therefore exchanged as exact decimal values rather than
        /// floating point.
        /// </summary>
        private Field _IVAFactura = new Field("IVAFACTURA", DbType.Decimal, string.Empty, "IVA Factura", false, false, false, false, false, false);
        private Field _IVA = new Field("IVA", DbType.Decimal, string.Empty, "IVA", false, false, false, false, false, false);
        private Field _Concepto = new Field("CONCEPTO", DbType.String, string.Empty, "Concepto", false, false, false, false, false, false);
        private Field _Honorarios = new Field("HONORARIOS", DbType.Decimal, string.Empty, "Honorarios", false, false, false, false, false,false);
        private Field _Suplidos = new Field("SUPLIDOS", DbType.Decimal, string.Empty, "Suplidos", false, false, false, false, false, false);
        /// <summary>
        /// The expediente is carried twice: CODIGOEXPEDIENTE as an Int32 code and NUMEXPEDIENTE as
        /// text. A line can show the number while still holding the numeric key.
        /// </summary>
        private Field _CodigoExpediente = new Field("CODIGOEXPEDIENTE", DbType.Int32, string.Empty, "Código Expediente", false, false, false, false, false, false);
        private Field _NumeroExpediente = new Field("NUMEXPEDIENTE", DbType.String, string.Empty, "Nº Expediente", false, false, false, false, false, false);
        private Field _Delegacion = new Field("DELEGACION", DbType.String, string.Empty, "Delegación", false, false, false, false, false, false);
        private Field _Provision = new Field("PROVISION", DbType.Decimal, string.Empty, "Provisión", false, false, false, false, false, false);
        /// <summary>
        /// The bank invoice number and date (FACNUMBAN, FACFECBAN) are separate Fields from NUMFACT
        /// and FECHFACT. One line can carry both numberings side by side.
        /// </summary>
        private Field _NumeroFacturaBanco = new Field("FACNUMBAN", DbType.String, string.Empty, "Número Factura Banco", false, false, false, false, false, false);
        private Field _DireccionCliente = new Field("GESDIRECI", DbType.String, string.Empty, "Dirección Cliente", false, false, false, false, false, false);
        private Field _DireccionDetalleCliente = new Field("DIRECCIONDETALLECLIENTE", DbType.String, string.Empty, "Dirección Detalle Cliente", false, false, false, false, false, false);
        private Field _CIFCliente = new Field("GESNUMNIF", DbType.String, string.Empty, "CIF Cliente", false, false, false, false, false, false);
        private Field _FechaFacturaBanco = new Field("FACFECBAN", DbType.DateTime, string.Empty, "Fecha Factura Banco", false, false, false, false);
        /// <summary>
        /// IBAN is a plain string, not a Field, so it has no column name, DbType or label. A fresh
        /// instance returns an empty string rather than null until a caller assigns it.
        /// </summary>
        private string _IBAN = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public EntDetalleFacturacionPedidoRequest()
        {

        }

        
        /// <summary>
        /// Obtiene o establece el código de procedencia
        /// </summary>
        [DataMember]
        public Field CodigoProcedencia
        {
            // Each Field property returns the object created by its initializer until the setter
            // replaces it. Assigning a new Field replaces the column name, DbType and label given
            // in the initializer, not just the value.
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Obtiene o establece el procedencia
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Obtiene o establece el cliente
        /// </summary>
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Obtiene o establece el número de factura
        /// </summary>
        [DataMember]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha factura
        /// </summary>
        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el Pedido
        /// </summary>
        [DataMember]
        public Field Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha fin Pedido
        /// </summary>
        [DataMember]
        public Field FechaFinPedido
        {
            get { return _FechaFinPedido; }
            set { _FechaFinPedido = value; }
        }

        /// <summary>
        /// Only members marked DataMember are written by a data contract serializer. All 23
        /// properties in this class carry it, including those without a summary, such as this one
        /// for the GESTION column.
        /// </summary>
        [DataMember]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        public Field IVAFactura
        {
            get { return _IVAFactura; }
            set { _IVAFactura = value; }
        }

        [DataMember]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataMember]
        public Field Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }

        [DataMember]
        public Field IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        [DataMember]
        public Field Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field Provision
        {
            get { return _Provision; }
            set { _Provision = value; }
        }

        [DataMember]
        public Field NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }

        [DataMember]
        public Field DireccionCliente
        {
            get { return _DireccionCliente; }
            set { _DireccionCliente = value; }
        }

        [DataMember]
        public Field DireccionDetalleCliente
        {
            get { return _DireccionDetalleCliente; }
            set { _DireccionDetalleCliente = value; }
        }

        [DataMember]
        public Field CIFCliente
        {
            get { return _CIFCliente; }
            set { _CIFCliente = value; }
        }

        /// <summary>
        /// IBAN is serialized as a bare string, while every other member is serialized as a Field
        /// object together with its metadata.
        /// </summary>
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        /// <summary>
        /// A data contract serializer orders members alphabetically by default when no Order is
        /// given. Declaring this property last does not place it last in the serialized output.
        /// </summary>
        [DataMember]
        public Field FechaFacturaBanco
        {
            get { return _FechaFacturaBanco; }
            set { _FechaFacturaBanco = value; }
        }

    }
}
