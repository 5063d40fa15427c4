using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Inmuebles.Alririo
{
    /// <summary>
    /// Both attributes are needed: DataContract/DataMember drive WCF transfer, while Serializable
    /// covers binary/formatter serialization; with DataContract present, only members marked
    /// DataMember travel over the service, so a new property without DataMember is silently dropped
    /// on the wire.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntInmuebleInformesOcupacionalesSHModel
    {
        #region Atributes

        /// <summary>
        /// Every field starts non-null so a freshly built record never yields null to callers;
        /// strings default to empty and dates to DateTime.MinValue, which callers must treat as "no
        /// date" rather than a real value.
        /// </summary>
        private int _CodigoGestion = 0;
        private string _Activo = "";
        private string _Tutor = "";
        private string _Gestor = "";
        private string _Servicio = "";
        private string _Estado = "";
        /// <summary>
        /// DateTime.MinValue is outside the range of SQL Server's datetime type, so writing an
        /// unset date back to such a column without converting it to DBNull would fail.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaLimite = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private string _Cliente = "";
        private string _Urgencia = "";
        private string _Direccion = "";
        private string _Municipio = "";
        private string _CodigoPostal = "";
        private string _Provincia = "";
        private string _FincaRegistral = "";
        private string _TipoInmueble = "";
        private string _SituacionPosesoria = "";
        private string _Demandado = "";
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        /// <summary>
        /// Rent and estimated income are kept as strings, not numbers, so no parsing, rounding or
        /// culture formatting happens here; any arithmetic must parse them first and handle empty
        /// text.
        /// </summary>
        private string _AlquilerMercado = "";
        private string _AlquilerSubvencionado = "";
        private string _Oficina = "";
        private string _ReferenciaCatastral = "";
        private string _SituacionJuridica = "";
        private string _SituacionOcupacional = "";
        private string _ResultadoNegociacion = "";
        private string _PromocionUR = "";
        private string _ReferenciaBanco = "";
        private string _IngresoEstimado = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor is required by the column-mapping and serialization code that
        /// creates instances before assigning properties.
        /// </summary>
        public EntInmuebleInformesOcupacionalesSHModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Mapeo de la propiedad CodigoGestion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCODIGO")]
        public int CodigoGestion
        {
            // The getter returns the backing field as stored; a setter can overwrite the non-null
            // default with null, so readers cannot rely on non-null after assignment.
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Activo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Activo")]
        public string Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Tutor
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Tutor")]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Gestor
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Gestor")]
        public string Gestor
        {
            get { return _Gestor; }
            set { _Gestor = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Servicio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Estado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Estado")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad FechaInicio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicio
        {
            // The column names for the case code and the three case dates (INGCODIGO, INGFECINI,
            // INGFECLIM, INGFECFIN) differ from the property names, so renaming a property is safe
            // for mapping but changing the attribute text breaks the link to the query result.
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad FechaLimite
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECLIM")]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad FechaFin
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Cliente
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Urgencia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Urgencia")]
        public string Urgencia
        {
            get { return _Urgencia; }
            set { _Urgencia = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Direccion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMDIRECC")]
        public string Direccion
        {
            // Mapped to INMDIRECC rather than a column named like the property; keep the attribute
            // in step with the query that fills this record.
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Municipio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad CodigoPostal
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoPostal")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Provincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad FincaRegistral
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FincaRegistral")]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad TipoInmueble
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoInmueble")]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad SituacionPosesoria
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SituacionPosesoria")]
        public string SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Demandado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Demandado")]
        public string Demandado
        {
            get { return _Demandado; }
            set { _Demandado = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad FechaLanzamiento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaLanzamiento")]
        public DateTime FechaLanzamiento
        {
            // The launch date keeps the MinValue default whenever the source row lacks it, so
            // display or filtering code should test for that value before comparing dates.
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad AlquilerMercado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AlquilerMercado")]
        public string AlquilerMercado
        {
            get { return _AlquilerMercado; }
            set { _AlquilerMercado = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad AlquilerSubvencionado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AlquilerSubvencionado")]
        public string AlquilerSubvencionado
        {
            get { return _AlquilerSubvencionado; }
            set { _AlquilerSubvencionado = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad Oficina
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Oficina")]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad ReferenciaCatastral
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ReferenciaCatastral")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad SituacionJuridica
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SituacionJuridica")]
        public string SituacionJuridica
        {
            get { return _SituacionJuridica; }
            set { _SituacionJuridica = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad SituacionOcupacional
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SituacionOcupacional")]
        public string SituacionOcupacional
        {
            get { return _SituacionOcupacional; }
            set { _SituacionOcupacional = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad ResultadoNegociacion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ResultadoNegociacion")]
        public string ResultadoNegociacion
        {
            get { return _ResultadoNegociacion; }
            set { _ResultadoNegociacion = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad PromocionUR
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PromocionUR")]
        public string PromocionUR
        {
            get { return _PromocionUR; }
            set { _PromocionUR = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad ReferenciaBanco
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ReferenciaBanco")]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        /// <summary>
        /// Mapeo de la propiedad IngresoEstimado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IngresoEstimado")]
        public string IngresoEstimado
        {
            // Last mapped column; adding a property here needs both a DataMember and a
            // DataTableColumnAssignation matching an actual result column, or it stays at its
            // default after loading.
            get { return _IngresoEstimado; }
            set { _IngresoEstimado = value; }
        }

        #endregion


    }
}
