/*
 * Holds one invoice row: invoice number, date, base, VAT and total, bank-send date and marker,
 * expediente and bank-side expediente, holder, deed and settlement dates, territorial, regional
 * and office names, document type, and management, fee-collection and assignment amounts. Each
 * property only wraps a private field with a default and carries a column-name tag, so nothing is
 * computed or checked. Invoice columns use a FAC prefix, expediente columns use EXP, and every
 * other tag repeats its property name.
 */
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
    /// <summary>
    /// DataContractSerializer writes the DataMember properties, while [Serializable] serializers
    /// write the private fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntControlFacturasPopularModel
    {
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _Expediente = "";
        private string _Factura = "";
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// ImporteBase, Iva and Total are three separately stored amounts, and Total is never
        /// derived from the other two. For example, a row with a base of 100 and VAT of 21 shows
        /// whatever FACTOTAL supplied, which is 121 only if the source computed it that way.
        /// </summary>
        private decimal _ImporteBase = 0;
        private decimal _Iva = 0;
        /// <summary>
        /// FechaEnvioBanco and EnviadoBanco are filled independently. A row can therefore have
        /// EnviadoBanco set while the date is still DateTime.MinValue, or the reverse.
        /// </summary>
        private DateTime _FechaEnvioBanco = DateTime.MinValue;
        private int _EnviadoBanco = 0;
        private decimal _Total = 0;
        private string _ExpedienteCOSMOS = "";
        private string _Titular = "";
        private DateTime _FechaEscritura = DateTime.MinValue;
        /// <summary>
        /// FechaLiquidacion is tagged EXPFECCER here, while the DraveTro lot model tags its
        /// FechaLiquidacion EXPFECLIQ, so the same property name points at different columns in the
        /// two types.
        /// </summary>
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private string _Territorial = "";
        private string _Regional = "";
        private string _Oficina = "";
        private string _TipoDocumento = "";
        /// <summary>
        /// Gestion, CobroHonorarios and ImporteCesion default to 0, and FechaCobroHonorarios
        /// defaults to DateTime.MinValue. A row with no fee collection therefore reads as a zero
        /// amount and the minimum date.
        /// </summary>
        private decimal _Gestion = 0;
        private decimal _CobroHonorarios = 0;
        private DateTime _FechaCobroHonorarios = DateTime.MinValue;
        private decimal _ImporteCesion = 0;


        public EntControlFacturasPopularModel()
        {

        }

        #region Propiedades
        /// <summary>
        /// Delegacion and the expediente identifiers use FAC-prefixed tags here, whereas the
        /// copy-control and lot models tag the same property names EXPDELEGA, EXPCODINT and
        /// EXPNUMEXP.
        /// </summary>
        [DataMember, DataTableColumnAssignation("FACDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataTableColumnAssignation("FACEXPID"), DataMember]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataTableColumnAssignation("FACNUMEXP"), DataMember]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataMember, DataTableColumnAssignation("FACNUMFAC")]
        public string Factura { get { return _Factura; } set { _Factura = value; } }
        [DataMember, DataTableColumnAssignation("FACFECHA")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }
        [DataTableColumnAssignation("FACBASE"), DataMember]
        public decimal ImporteBase { get { return _ImporteBase; } set { _ImporteBase = value; } }
        [DataTableColumnAssignation("FACIVA"), DataMember]
        public decimal Iva { get { return _Iva; } set { _Iva = value; } }
        [DataTableColumnAssignation("FACENVBAN"), DataMember]
        public DateTime FechaEnvioBanco { get { return _FechaEnvioBanco; } set { _FechaEnvioBanco = value; } }
        [DataTableColumnAssignation("EnviadoBanco"), DataMember]
        public int EnviadoBanco { get { return _EnviadoBanco; } set { _EnviadoBanco = value; } }
        [DataTableColumnAssignation("FACTOTAL"), DataMember]
        public decimal Total { get { return _Total; } set { _Total = value; } }
        [DataMember, DataTableColumnAssignation("EXPNUMBAN")]
        public string ExpedienteCOSMOS { get { return _ExpedienteCOSMOS; } set { _ExpedienteCOSMOS = value; } }
        [DataMember, DataTableColumnAssignation("Titular")]
        public string Titular { get { return _Titular; } set { _Titular = value; } }
        [DataTableColumnAssignation("EXPFECESC"), DataMember]
        public DateTime FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }
        [DataTableColumnAssignation("EXPFECCER"), DataMember]
        public DateTime FechaLiquidacion { get { return _FechaLiquidacion; } set { _FechaLiquidacion = value; } }
        [DataTableColumnAssignation("Territorial"), DataMember]
        public string Territorial { get { return _Territorial; } set { _Territorial = value; } }
        [DataMember, DataTableColumnAssignation("Regional")]
        public string Regional { get { return _Regional; } set { _Regional = value; } }
        [DataMember, DataTableColumnAssignation("Oficina")]
        public string Oficina { get { return _Oficina; } set { _Oficina = value; } }
        [DataTableColumnAssignation("TipoDocumento"), DataMember]
        public string TipoDocumento { get { return _TipoDocumento; } set { _TipoDocumento = value; } }
        [DataTableColumnAssignation("Gestion"), DataMember]
        public decimal Gestion { get { return _Gestion; } set { _Gestion = value; } }
        [DataTableColumnAssignation("CobroHonorarios"), DataMember]
        public decimal CobroHonorarios { get { return _CobroHonorarios; } set { _CobroHonorarios = value; } }
        [DataTableColumnAssignation("FechaCobroHonorarios"), DataMember]
        public DateTime FechaCobroHonorarios { get { return _FechaCobroHonorarios; } set { _FechaCobroHonorarios = value; } }
        [DataMember, DataTableColumnAssignation("ImporteCesion")]
        public decimal ImporteCesion { get { return _ImporteCesion; } set { _ImporteCesion = value; } }

        #endregion Propiedades

    }
}
