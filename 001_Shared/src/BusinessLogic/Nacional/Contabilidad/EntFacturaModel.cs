/*
 * Holds one invoice row as a plain serializable class. Each property carries a
 * DataTableColumnAssignation naming the FAC* column it maps from, plus a [DataMember] for contract
 * serialization. Unlike EntCobroRequest, it does not derive from GenericModel and uses typed
 * values instead of Field objects. Unassigned properties therefore hold fixed defaults: empty
 * strings, zero numbers and DateTime.MinValue for dates.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    #region [ Patterns ]
    /// <summary>
    /// With [Serializable] and no custom GetObjectData, formatter serialization writes the private
    /// backing fields, while the DataContract path uses only the [DataMember] properties.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaModel
    {
        // Fields
        string _Delegacion = "";
        /// <summary>
        /// The column is tied to the property only through the attribute string, so Delegacion
        /// corresponds to FACDELEGA regardless of the property's own name.
        /// </summary>
        [DataTableColumnAssignation("FACDELEGA")]
        [DataMember]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Identifiers and flags such as CodigoExpediente and Contabilizada are decimal, while the
        /// user, company and grouping codes further down are int.
        /// </summary>
        decimal _CodigoExpediente = 0;
        [DataTableColumnAssignation("FACEXPID")]
        [DataMember]
        public decimal CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        
        string _NumeroFactura = "";
        [DataTableColumnAssignation("FACNUMFAC")]
        [DataMember]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        string _NumeroExpediente = "";
        [DataTableColumnAssignation("FACNUMEXP")]
        [DataMember]
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        /// <summary>
        /// DateTime.MinValue is the default for every date here, so code reading FechaFactura
        /// cannot tell an unassigned date from one that was actually set to that value.
        /// </summary>
        DateTime _FechaFactura = DateTime.MinValue;
        [DataTableColumnAssignation("FACFECHA")]
        [DataMember]
        public DateTime FechaFactura { get { return _FechaFactura; } set { _FechaFactura = value; } }

        decimal _Contabilizada = 0;
        [DataTableColumnAssignation("FACCONTAB")]
        [DataMember]
        public decimal Contabilizada { get { return _Contabilizada; } set { _Contabilizada = value; } }

        string _CuentaContableCliente = "";
        [DataTableColumnAssignation("FACCTACLI")]
        [DataMember]
        public string CuentaContableCliente { get { return _CuentaContableCliente; } set { _CuentaContableCliente = value; } }

        string _CuentaContableIngreso = "";
        [DataTableColumnAssignation("FACCTAING")]
        [DataMember]
        public string CuentaContableIngreso { get { return _CuentaContableIngreso; } set { _CuentaContableIngreso = value; } }

        /// <summary>
        /// ImporteBase, ImporteIVA and ImporteTotal are stored separately. Nothing in this class
        /// derives one from the others or from PorcentajeIVA, so whoever fills them must keep them
        /// consistent.
        /// </summary>
        decimal _ImporteBase = 0;
        [DataTableColumnAssignation("FACBASE")]
        [DataMember]
        public decimal ImporteBase { get { return _ImporteBase; } set { _ImporteBase = value; } }

        decimal _ImporteIVA = 0;
        [DataTableColumnAssignation("FACIVA")]
        [DataMember]
        public decimal ImporteIVA { get { return _ImporteIVA; } set { _ImporteIVA = value; } }

        decimal _ImporteTotal = 0;
        [DataTableColumnAssignation("FACTOTAL")]
        [DataMember]
        public decimal ImporteTotal { get { return _ImporteTotal; } set { _ImporteTotal = value; } }

        DateTime _FechaCreacion = DateTime.MinValue;
        [DataTableColumnAssignation("FACFECCRE")]
        [DataMember]
        public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }

        int _CodigoUsuarioCreacion = 0;
        [DataTableColumnAssignation("FACUSUCRE")]
        [DataMember]
        public int CodigoUsuarioCreacion { get { return _CodigoUsuarioCreacion; } set { _CodigoUsuarioCreacion = value; } }

        /// <summary>
        /// The property is spelled CodigiUsuarioVolcado while the field is _CodigoUsuarioVolcado.
        /// The data contract member takes the property name, so changing the spelling changes the
        /// serialized member.
        /// </summary>
        int _CodigoUsuarioVolcado = 0;
        [DataTableColumnAssignation("FACUSUVOL")]
        [DataMember]
        public int CodigiUsuarioVolcado { get { return _CodigoUsuarioVolcado; } set { _CodigoUsuarioVolcado = value; } }

        int _CodigoFacturaAgrupada = 0;
        [DataTableColumnAssignation("FACCODAGR")]
        [DataMember]
        public int CodigoFacturaAgrupada { get { return _CodigoFacturaAgrupada; } set { _CodigoFacturaAgrupada = value; } }

        int _CodigoEmpresa = 0;
        [DataTableColumnAssignation("FACCODEMP")]
        [DataMember]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        decimal _PorcentajeIVA = 0;
        [DataTableColumnAssignation("FACPORIVA")]
        [DataMember]
        public decimal PorcentajeIVA { get { return _PorcentajeIVA; } set { _PorcentajeIVA = value; } }

        DateTime _FechaEnvioBanco = DateTime.MinValue;
        [DataTableColumnAssignation("FACENVBAN")]
        [DataMember]
        public DateTime FechaEnvioBanco { get { return _FechaEnvioBanco; } set { _FechaEnvioBanco = value; } }

        /// <summary>
        /// Estado is a bare int, with no validation or named values defined in this class.
        /// </summary>
        int _Estado = 0;
        [DataTableColumnAssignation("FACESTADO")]
        [DataMember]
        public int Estado { get { return _Estado; } set { _Estado = value; } }
        
        DateTime _FechaCobro = DateTime.MinValue;
        [DataTableColumnAssignation("FACFECCOB")]
        [DataMember]
        public DateTime FechaCobro { get { return _FechaCobro; } set { _FechaCobro = value; } }

        int _FacturaNoNavision = 0;
        [DataTableColumnAssignation("FACNO_NAV")]
        [DataMember]
        public int FacturaNoNavision { get { return _FacturaNoNavision; } set { _FacturaNoNavision = value; } }

        string _NumeroFacturaAgrupada = "";
        /// <summary>
        /// The grouped invoice's FACNUMFAC, aliased FACNUMFAC1 in the query.
        /// </summary>
        [DataTableColumnAssignation("FACNUMFAC1")]
        [DataMember]
        public string NumeroFacturaAgrupada { get { return _NumeroFacturaAgrupada; } set { _NumeroFacturaAgrupada = value; } }

        // Constructors
        public EntFacturaModel()
        { }
    }
    #endregion

}
