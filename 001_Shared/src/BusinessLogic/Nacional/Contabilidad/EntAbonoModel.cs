/*
 * Carries one DGTABONOS-style record as plain typed values, with each property tagged by
 * DataTableColumnAssignation with an ABO* column string and marked DataMember for contract
 * serialization. The same ABO* strings appear in the Field definitions of EntAbonoRequest, so a
 * rename of a column has to be made in both classes to keep them aligned. No property has logic:
 * values are stored and returned as given, and nothing here derives one amount from another. Unset
 * values read as empty strings, zero or DateTime.MinValue rather than null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Both attributes are applied, so binary serialization copies every private field, while
    /// DataContractSerializer sends only the DataMember properties.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAbonoModel
    {
        /// <summary>
        /// Strings start as empty rather than null, so callers can concatenate or compare them
        /// without a null check on a fresh instance.
        /// </summary>
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _NumeroFactura = "";
        private string _NumeroExpediente = "";
        /// <summary>
        /// Dates default to DateTime.MinValue, not a nullable, so code has to compare against
        /// MinValue to tell an unset date from a real one.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _Contabilizado = 0;
        private string _CuentaCliente = "";
        private string _CuentaIngreso = "";
        /// <summary>
        /// Base, IVA and total are independent fields; setting ImporteBase and PorcentajeIVA does
        /// not recompute ImporteIVA or ImporteTotal, so whoever fills the object must keep the
        /// three amounts consistent.
        /// </summary>
        private decimal _ImporteBase = 0;
        private decimal _ImporteIVA = 0;
        private decimal _ImporteTotal = 0;
        private string _NuevaFactura = "";
        private string _NumeroAbono = "";
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime _FechaVolcado = DateTime.MinValue;
        /// <summary>
        /// User and grouped-invoice codes are long here, wider than the int used for the expediente
        /// and company codes.
        /// </summary>
        private long _CodigoUsuarioCreacion = 0;
        private long _CodigoUsuarioVolcado = 0;
        private long _CodigoFacturaAgrupada = 0;
        private int _CodigoEmpresa = 0;
        private decimal _PorcentajeIVA = 0;
        private DateTime _FechaEnvioBanco = DateTime.MinValue;


        /// <summary>
        /// The string argument is the only link between property and column; renaming the property
        /// leaves the column string untouched.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ABODELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOEXPID")]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABONUMFAC")]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABONUMEXP")]
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOFECHA")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOCONTAB")]
        public int Contabilizado { get { return _Contabilizado; } set { _Contabilizado = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOCTACLI")]
        public string CuentaCliente { get { return _CuentaCliente; } set { _CuentaCliente = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOCTAING")]
        public string CuentaIngreso { get { return _CuentaIngreso; } set { _CuentaIngreso = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOBASE")]
        public decimal ImporteBase { get { return _ImporteBase; } set { _ImporteBase = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOIVA")]
        public decimal ImporteIVA { get { return _ImporteIVA; } set { _ImporteIVA = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOTOTAL")]
        public decimal ImporteTotal { get { return _ImporteTotal; } set { _ImporteTotal = value; } }
        
        [DataMember]
        [DataTableColumnAssignation("ABONEWFAC")]
        public string NuevaFactura { get { return _NuevaFactura; } set { _NuevaFactura = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABONUMABO")]
        public string NumeroAbono { get { return _NumeroAbono; } set { _NumeroAbono = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOFECCRE")]
        public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOFECVOL")]
        public DateTime FechaVolcado { get { return _FechaVolcado; } set { _FechaVolcado = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOUSUCRE")]
        public long CodigoUsuarioCreacion { get { return _CodigoUsuarioCreacion; } set { _CodigoUsuarioCreacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOUSUVOL")]
        public long CodigoUsuarioVolcado { get { return _CodigoUsuarioVolcado; } set { _CodigoUsuarioVolcado = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOCODAGR")]
        public long CodigoFacturaAgrupada { get { return _CodigoFacturaAgrupada; } set { _CodigoFacturaAgrupada = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOPORIVA")]
        public decimal PorcentajeIVA { get { return _PorcentajeIVA; } set { _PorcentajeIVA = value; } }

        [DataMember]
        [DataTableColumnAssignation("ABOENVBAN")]
        public DateTime FechaEnvioBanco { get { return _FechaEnvioBanco; } set { _FechaEnvioBanco = value; } }

        /// <summary>
        /// Declared after FechaEnvioBanco although its field sits earlier; without an Order on
        /// DataMember, DataContractSerializer writes members alphabetically, so declaration order
        /// does not change the wire format.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ABOCODEMP")]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
    }
}
