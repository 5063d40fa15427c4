/*
 * Carries one contract linked to an expediente as a plain serializable object, with no logic of
 * its own. Each public property is backed by a private field that has an inline default. Each
 * property carries a DataTableColumnAssignation attribute that names the column it is paired with.
 * Callers set and read the properties. The DataMember markers decide what DataContractSerializer
 * sends.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Both attributes apply. DataContractSerializer sends only the [DataMember] properties and
    /// builds instances without running field initializers, so a string missing from the payload
    /// comes back null rather than "". Serializers that honour [Serializable] work on the private
    /// fields instead, so renaming a field changes that form.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntExpedienteContratoModel
    {
        #region Membres

        /// <summary>
        /// Strings start as "", so a new instance never returns null from its text properties; null
        /// appears only if assigned or left absent on deserialization.
        /// </summary>
        private int _Codigo = 0;
        private string _IdExpedienteGCR = "";
        private string _IdContratoActual = "";
        private string _IdContratoOrigen = "";
        private string _Titularidad = "";
        /// <summary>
        /// Nullable amounts start at 0, not null. HasValue is therefore true on a fresh object, and
        /// an amount never set reads as 0 until a caller assigns null.
        /// </summary>
        private decimal? _ImporteCapitalInicial = 0;
        private decimal? _CapitalPendienteRiesgoDispuesto = 0;
        private decimal? _ImporteImpagado = 0;
        /// <summary>
        /// Dates are not nullable, and DateTime.MinValue is their starting value. It is the only
        /// way this type can show that no date was set, so test against DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _FechaFormalizacion = DateTime.MinValue;
        private DateTime _FechaInicioImpago = DateTime.MinValue;
        private DateTime _FechaVencimiento = DateTime.MinValue;
        /// <summary>
        /// The counters follow the amounts: int? starting at 0, so null appears only when assigned.
        /// </summary>
        private int? _DiasImpago = 0;
        private int? _CuotasImpagadas = 0;
        private int? _CuotasPendientes = 0;
        private decimal? _Interes = 0;
        private string _ContratoHipotecario = "";
        private decimal? _ValorTasacion = 0;
        private decimal? _ImporteLiquidacion = 0;
        private int? _ImporteLiquidacionIncidentado = 0;

        #endregion

        #region Properties

        /// <summary>
        /// The attribute string, not the property name, is the column this property is paired with.
        /// Renaming the property leaves the pairing alone, while editing the string changes it.
        /// Every property in this class carries both attributes in this same pattern.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCODEXP")]
        public string IdExpedienteGCR
        {
            get { return _IdExpedienteGCR; }
            set { _IdExpedienteGCR = value; }
        }
       
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONNUMCON")]
        public string IdContratoActual
        {
            get { return _IdContratoActual; }
            set { _IdContratoActual = value; }
        }
        
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CODNUMCOR")]
        public string IdContratoOrigen
        {
            get { return _IdContratoOrigen; }
            set { _IdContratoOrigen = value; }
        }
     
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCODTIT")]
        public string Titularidad
        {
            get { return _Titularidad; }
            set { _Titularidad = value; }
        }

        /// <summary>
        /// Accepts null or any decimal; no range or sign check is made, so a negative amount is
        /// stored as given.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCAPINI")]
        public decimal? ImporteCapitalInicial
        {
            get { return _ImporteCapitalInicial; }
            set { _ImporteCapitalInicial = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCAPPEN")]
        public decimal? CapitalPendienteRiesgoDispuesto
        {
            get { return _CapitalPendienteRiesgoDispuesto; }
            set { _CapitalPendienteRiesgoDispuesto = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIMPAGA")]
        public decimal? ImporteImpagado
        {
            get { return _ImporteImpagado; }
            set { _ImporteImpagado = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONFECFOR")]
        public DateTime FechaFormalizacion
        {
            get { return _FechaFormalizacion; }
            set { _FechaFormalizacion = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONFECIMP")]
        public DateTime FechaInicioImpago
        {
            get { return _FechaInicioImpago; }
            set { _FechaInicioImpago = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONFECVEN")]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        /// <summary>
        /// Nothing ties DiasImpago to FechaInicioImpago; each is stored as assigned, so the two can
        /// disagree.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONDIAIMP")]
        public int? DiasImpago
        {
            get { return _DiasImpago; }
            set { _DiasImpago = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCUOIMP")]
        public int? CuotasImpagadas
        {
            get { return _CuotasImpagadas; }
            set { _CuotasImpagadas = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONCUOPEN")]
        public int? CuotasPendientes
        {
            get { return _CuotasPendientes; }
            set { _CuotasPendientes = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONINTERE")]
        public decimal? Interes
        {
            get { return _Interes; }
            set { _Interes = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONTIPCON")]
        public string ContratoHipotecario
        {
            get { return _ContratoHipotecario; }
            set { _ContratoHipotecario = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONVALTAS")]
        public decimal? ValorTasacion
        {
            get { return _ValorTasacion; }
            set { _ValorTasacion = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONIMPLIQ")]
        public decimal? ImporteLiquidacion
        {
            get { return _ImporteLiquidacion; }
            set { _ImporteLiquidacion = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CONVALIMP")]
        public int? ImporteLiquidacionIncidentado
        {
            get { return _ImporteLiquidacionIncidentado; }
            set { _ImporteLiquidacionIncidentado = value; }
        }

        #endregion
    }

}
