/*
 * Holds one row of notary-export data: delegation, case, number, protocol, registry details, dates
 * and province, plus an Ok flag and an Error text for the outcome. Fields back plain get/set
 * properties with no validation. Several numbers and dates are nullable, so a missing value stays
 * distinguishable from 0 or a real date. All properties are DataMembers, and all but Ok and Error
 * name a column through DataTableColumnAssignation.
 */
namespace Shared.BusinessLogic.Robotizacion.Cosmos
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// With [DataContract] present, DataContractSerializer writes only DataMember properties;
    /// [Serializable] serves formatters that copy private fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExportacionNotariaModel
    {
        #region Constructores
        public EntExportacionNotariaModel()
        {
        }
        #endregion
        #region Campos
        /// <summary>
        /// The "" defaults apply only when the object is created with new. DataContractSerializer
        /// runs neither constructor nor initializers, so a string missing from the payload arrives
        /// as null.
        /// </summary>
        private string _Delegacion= "";
        private string _Expediente= "";
        private string _NumCosmos= "";
        private string _Protocolo= "";
        /// <summary>
        /// This is int? with a null default, so "not given" differs from 0. NumeroRegistro and
        /// EsCancelacion follow the same rule; EsCancelacion is an int?, not a bool.
        /// </summary>
        private int? _PresentacionTelematica = null;
        private string _Registro= "";
        private int? _NumeroRegistro = null ;
        private string _Asiento= "";
        private string _Diario= "";
        /// <summary>
        /// The dates default to null rather than DateTime.MinValue, so an unset date reads as
        /// HasValue == false.
        /// </summary>
        private DateTime? _FechaVencimiento= null ;
        private DateTime? _FechaConsolidacionDiario= null ;
        private string _Provincia= "";
        private bool _Ok = false;
        private string _Error = "";
        private int? _EsCancelacion = null;
        private DateTime? _FechaRecogidaNotaria = null;
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumCosmos")]
        public string NumCosmos
        {
            get { return _NumCosmos; }
            set { _NumCosmos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Protocolo")]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PresentacionTelematica")]
        public int? PresentacionTelematica
        {
            get { return _PresentacionTelematica; }
            set { _PresentacionTelematica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Registro")]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroRegistro")]
        public int? NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Asiento")]
        public string Asiento
        {
            get { return _Asiento; }
            set { _Asiento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Diario")]
        public string Diario
        {
            get { return _Diario; }
            set { _Diario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaVencimiento")]
        public DateTime? FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaConsolidacionDiario")]
        public DateTime? FechaConsolidacionDiario
        {
            get { return _FechaConsolidacionDiario; }
            set { _FechaConsolidacionDiario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Ok and Error carry no column attribute, unlike the other properties, but they still
        /// serialize.
        /// </summary>
        [DataMember]
        public bool Ok
        {
            get { return _Ok; }
            set { _Ok = value; }
        }

        [DataMember]
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }

        /// <summary>
        /// Without an Order setting, DataContractSerializer writes members alphabetically, so
        /// placing these two after Ok and Error does not change the serialized order. Both still
        /// name a column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EsCancelacion")]
        public int? EsCancelacion
        {
            get { return _EsCancelacion; }
            set { _EsCancelacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaRecogidaNotaria")]
        public DateTime? FechaRecogidaNotaria
        {
            get { return _FechaRecogidaNotaria; }
            set { _FechaRecogidaNotaria = value; }
        }
        #endregion
    }
}
