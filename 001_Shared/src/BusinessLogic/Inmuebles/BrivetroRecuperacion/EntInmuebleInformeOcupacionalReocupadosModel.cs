/*
 * Holds one row of an occupancy report on a property as a plain data object, with private fields
 * that carry defaults and one public property per field. The properties do nothing beyond get and
 * set. Each property carries a DataTableColumnAssignation attribute whose string names a column or
 * is left empty, and a DataMember attribute so that DataContractSerializer includes it. No member
 * checks or converts what it stores, so a caller may assign null text, negative counts or any
 * date. The field defaults describe only a freshly constructed instance.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Inmuebles.BrivetroRecuperacion
{
    /// <summary>
    /// Both attributes apply at once. DataContractSerializer works from the DataMember properties,
    /// while formatters that honour Serializable copy the private fields. Renaming a field
    /// therefore changes one serialized form, and renaming a property changes the other.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleInformeOcupacionalReocupadosModel
    {
        #region Atributos

        /// <summary>
        /// Every string field starts as an empty string, so a new instance reads back empty text
        /// rather than null. None of the setters guards against null, so null can still be stored
        /// afterwards.
        /// </summary>
        private String _IdCaso = "";
        private String _Grupo = "";
        private String _Prioritario = "";
        /// <summary>
        /// Every DateTime field starts at DateTime.MinValue, so readers must treat that value as
        /// unset. A date that really equals MinValue looks the same as one that was never assigned.
        /// </summary>
        private DateTime _FechaAltaCaso_EnvioProveedor = DateTime.MinValue;
        private String _ProveedorAsignado = "";
        private String _EMD = "";
        private String _Direccion = "";
        private String _Localidad = "";
        private String _Provincia = "";
        private String _CP = "";
        private String _ValorTasacion = "";
        private DateTime _FechaTasacion = DateTime.MinValue;
        private String _TasacionActualizada = "";
        private DateTime _FechaPosesion = DateTime.MinValue;
        private String _SituacionEnGesinmu = "";
        private String _NombreyApellidosOcupante = "";
        private String _TelefonoContacto = "";
        private String _Nacionalidad = "";
        private String _MiembrosUF = "";
        /// <summary>
        /// The int counts start at 0, so an unknown count and a real count of zero cannot be told
        /// apart here.
        /// </summary>
        private int _HijosMenores = 0;
        private int _Discapacitados = 0;
        private int _Mayores65 = 0;
        private String _ViolenciaGenero = "";
        private String _OrigenDeLosIngresos = "";
        private String _IngresosUF = "";
        private String _PAHAsociacion = "";
        private String _Conflictividad = "";
        private String _CartaComunidadVecinos = "";
        private String _ExclusionSocial = "";
        private String _SituacionDelInmueble = "";
        private String _SolucionPropuesta = "";
        private String _Estado = "";
        private DateTime _FechaPropuesta_Aprobacion = DateTime.MinValue;
        private String _OfertaFirmada = "";
        private String _RentaAlquiler = "";
        private DateTime _FechaDesalojoPactado = DateTime.MinValue;
        private String _EmdRealojo = "";
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        /// <summary>
        /// default(Boolean?) is null, which gives this field three states: null until assigned,
        /// then true or false.
        /// </summary>
        private Boolean? _LanzamientoEjecutado = default(Boolean?);
        private DateTime _FechaPeticionContrato = DateTime.MinValue;
        private DateTime _FechaFirmaPlanificada = DateTime.MinValue;
        private DateTime _FechaFirma = DateTime.MinValue;
        private String _BufeteAsignado = "";
        private DateTime _FechaDemanda = DateTime.MinValue;
        private String _IncidenciaDemanda = "";
        private DateTime _FechaVista = DateTime.MinValue;
        private DateTime _FechaCierreDelCaso = DateTime.MinValue;
        private String _MotivoDelCierre = "";
        private String _Observaciones = "";
        private int _PrioridadTop25 = 0;
        private String _ReferenciaCatastral = "";
        private String _DireccionProporcionadaConcuerdaconRealidadFisica = "";
        private String _DireccionErronea = "";
        private String _TutorServiciosCentrales = "";
        private String _GestorZona = "";
        private DateTime _FechaEstadoInforme = DateTime.MinValue;
        private String _EstadodeInforme = "";
        private int _DiasTranscurridosdesdeEnTramite = 0;
        private DateTime _FechadeEstadodeNegociacion = DateTime.MinValue;
        private String _EstadodeNegociacion = "";
        private DateTime _FechadeEstadodePosesion = DateTime.MinValue;
        private String _EstadodePosesion = "";
        private String _PendientedeDocumentaciondeAlquiler = "";
        private String _Seguimiento = "";
        private String _SeguimientoInterno = "";
        /// <summary>
        /// This field is typed as a string even though its name speaks of a date. It keeps whatever
        /// text is assigned and starts as an empty string, not DateTime.MinValue.
        /// </summary>
        private String _FechaTarea = "";
        private String _Tareas = "";
        private String _InmuebleOcupado = "";
        private String _CodigoGestionRecuperacion = "";
        private String _NoDeclarados = "";
        private String _Nomina = "";
        private String _Prestacion = "";
        private String _NominaYPrestacion = "";
        private String _NominaYNoDeclarados = "";
        private String _PrestacionYNoDeclarados = "";
        /// <summary>
        /// These four fields, like _FechaTarea, are strings rather than DateTime, so no date
        /// parsing or MinValue default applies to them.
        /// </summary>
        private String _VencimientoSLA = "";
        private String _FechaRecepcionBoletines = "";
        private String _FechaRecepcionLlaves = "";
        private String _FechaEnvioOficina = "";
        private String _CodigoGestionInforme = "";
        /// <summary>
        /// _Cliente is declared last, but its property sits before InmuebleOcupado.
        /// DataContractSerializer orders members that have no Order value alphabetically, so
        /// declaration order does not decide the element order.
        /// </summary>
        private String _Cliente = "";
        #endregion

        #region Constructores


        /// <summary>
        /// The constructor does no work of its own; the field initializers set the defaults.
        /// DataContractSerializer does not run constructors or field initializers when it
        /// deserializes. Members missing from the incoming data therefore keep type defaults, such
        /// as null strings and DateTime.MinValue, and not the empty strings set above.
        /// </summary>
        public EntInmuebleInformeOcupacionalReocupadosModel()
        { }
        #endregion

        #region Campos

        /// <summary>
        /// The column string ID_CASO differs from the property name. The DataMember has no Name, so
        /// the serialized element is called IdCaso, and renaming the property changes the contract.
        /// </summary>
        [DataTableColumnAssignation("ID_CASO")]
        [DataMember]
        public String IdCaso { get { return _IdCaso; } set { _IdCaso = value; } }

        /// <summary>
        /// Grupo gives an empty column string. Prioritario, FechaAltaCaso_EnvioProveedor and
        /// ProveedorAsignado below do the same, so none of them names a column here.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String Grupo { get { return _Grupo; } set { _Grupo = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String Prioritario { get { return _Prioritario; } set { _Prioritario = value; } }


        /// <summary>
        /// This date names no column, so unless it is assigned it stays at DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public DateTime FechaAltaCaso_EnvioProveedor { get { return _FechaAltaCaso_EnvioProveedor; } set { _FechaAltaCaso_EnvioProveedor = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String ProveedorAsignado { get { return _ProveedorAsignado; } set { _ProveedorAsignado = value; } }

        /// <summary>
        /// Here the column string and the property name are identical, unlike most pairs in this
        /// class.
        /// </summary>
        [DataTableColumnAssignation("EMD")]
        [DataMember]
        public String EMD { get { return _EMD; } set { _EMD = value; } }

        [DataTableColumnAssignation("DIRECCION")]
        [DataMember]
        public String Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [DataTableColumnAssignation("LOCALIDAD")]
        [DataMember]
        public String Localidad { get { return _Localidad; } set { _Localidad = value; } }

        [DataTableColumnAssignation("PROVINCIA")]
        [DataMember]
        public String Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [DataTableColumnAssignation("CP")]
        [DataMember]
        public String CP { get { return _CP; } set { _CP = value; } }

        /// <summary>
        /// ValorTasacion is held as text with no column string, while FechaTasacion just below
        /// names one. No numeric parsing happens here.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String ValorTasacion { get { return _ValorTasacion; } set { _ValorTasacion = value; } }

        [DataTableColumnAssignation("FECHATASACION")]
        [DataMember]
        public DateTime FechaTasacion { get { return _FechaTasacion; } set { _FechaTasacion = value; } }

        [DataTableColumnAssignation("TASACIONACTUALIZADA")]
        [DataMember]
        public String TasacionActualizada { get { return _TasacionActualizada; } set { _TasacionActualizada = value; } }

        [DataTableColumnAssignation("FECHAPOSESION")]
        [DataMember]
        public DateTime FechaPosesion { get { return _FechaPosesion; } set { _FechaPosesion = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String SituacionEnGesinmu { get { return _SituacionEnGesinmu; } set { _SituacionEnGesinmu = value; } }

        [DataTableColumnAssignation("NOMBREAPELLIDOSOCUPANTE")]
        [DataMember]
        public String NombreyApellidosOcupante { get { return _NombreyApellidosOcupante; } set { _NombreyApellidosOcupante = value; } }

        /// <summary>
        /// The column string TELEFONO is shorter than the property name. The attribute string and
        /// the property name are independent of each other.
        /// </summary>
        [DataTableColumnAssignation("TELEFONO")]
        [DataMember]
        public String TelefonoContacto { get { return _TelefonoContacto; } set { _TelefonoContacto = value; } }

        [DataTableColumnAssignation("NACIONALIDAD")]
        [DataMember]
        public String Nacionalidad { get { return _Nacionalidad; } set { _Nacionalidad = value; } }

        /// <summary>
        /// The column string MIEMBORSUF does not spell the property name letter for letter.
        /// Renaming the property leaves this string unchanged, so the two must be edited
        /// separately.
        /// </summary>
        [DataTableColumnAssignation("MIEMBORSUF")]
        [DataMember]
        public String MiembrosUF { get { return _MiembrosUF; } set { _MiembrosUF = value; } }

        /// <summary>
        /// HijosMenores, Discapacitados and Mayores65 are plain ints with named columns. Each one
        /// defaults to 0 and accepts any int, including negative values.
        /// </summary>
        [DataTableColumnAssignation("HIJOSMENORES")]
        [DataMember]
        public int HijosMenores { get { return _HijosMenores; } set { _HijosMenores = value; } }

        [DataTableColumnAssignation("DISCAPACITADOS")]
        [DataMember]
        public int Discapacitados { get { return _Discapacitados; } set { _Discapacitados = value; } }

        [DataTableColumnAssignation("MAYORES65")]
        [DataMember]
        public int Mayores65 { get { return _Mayores65; } set { _Mayores65 = value; } }

        [DataTableColumnAssignation("VIOLENCIAGENERO")]
        [DataMember]
        public String ViolenciaGenero { get { return _ViolenciaGenero; } set { _ViolenciaGenero = value; } }

        [DataTableColumnAssignation("ORIGENINGRESOS")]
        [DataMember]
        public String OrigenDeLosIngresos { get { return _OrigenDeLosIngresos; } set { _OrigenDeLosIngresos = value; } }


        /// <summary>
        /// IngresosUF is paired with CantidadIngresos, a mixed-case name that differs from the
        /// property. Most other column strings in this class are upper case.
        /// </summary>
        [DataTableColumnAssignation("CantidadIngresos")]
        [DataMember]
        public String IngresosUF { get { return _IngresosUF; } set { _IngresosUF = value; } }

        [DataTableColumnAssignation("PAHASOCIACION")]
        [DataMember]
        public String PAHAsociacion { get { return _PAHAsociacion; } set { _PAHAsociacion = value; } }

        /// <summary>
        /// The column string CONFLICITIVIDAD differs in its letters from the property name
        /// Conflictividad. It is carried exactly as written.
        /// </summary>
        [DataTableColumnAssignation("CONFLICITIVIDAD")]
        [DataMember]
        public String Conflictividad { get { return _Conflictividad; } set { _Conflictividad = value; } }

        [DataTableColumnAssignation("CARTACOMUNIDADVECINOS")]
        [DataMember]
        public String CartaComunidadVecinos { get { return _CartaComunidadVecinos; } set { _CartaComunidadVecinos = value; } }

        [DataTableColumnAssignation("EXCLUSIONSOCIAL")]
        [DataMember]
        public String ExclusionSocial { get { return _ExclusionSocial; } set { _ExclusionSocial = value; } }

        [DataTableColumnAssignation("SITUACIONINMUEBLE")]
        [DataMember]
        public String SituacionDelInmueble { get { return _SituacionDelInmueble; } set { _SituacionDelInmueble = value; } }

        [DataTableColumnAssignation("SOLUCIONPROPUESTA")]
        [DataMember]
        public String SolucionPropuesta { get { return _SolucionPropuesta; } set { _SolucionPropuesta = value; } }

        /// <summary>
        /// Estado maps to the column ESTADOBANCOBRIVETRO. The property name and the column name
        /// differ.
        /// </summary>
        [DataTableColumnAssignation("ESTADOBANCOBRIVETRO")]
        [DataMember]
        public String Estado { get { return _Estado; } set { _Estado = value; } }

        /// <summary>
        /// The column string drops the underscore in the property name, giving
        /// FECHAPROPUESTAAPROBACION.
        /// </summary>
        [DataTableColumnAssignation("FECHAPROPUESTAAPROBACION")]
        [DataMember]
        public DateTime FechaPropuesta_Aprobacion { get { return _FechaPropuesta_Aprobacion; } set { _FechaPropuesta_Aprobacion = value; } }

        [DataTableColumnAssignation("OFERTAFIRMADA")]
        [DataMember]
        public String OfertaFirmada { get { return _OfertaFirmada; } set { _OfertaFirmada = value; } }

        [DataTableColumnAssignation("RENTAALQUILER")]
        [DataMember]
        public String RentaAlquiler { get { return _RentaAlquiler; } set { _RentaAlquiler = value; } }

        [DataTableColumnAssignation("FECHADESALOJOPACTADO")]
        [DataMember]
        public DateTime FechaDesalojoPactado { get { return _FechaDesalojoPactado; } set { _FechaDesalojoPactado = value; } }

        [DataTableColumnAssignation("EMDREALOJO")]
        [DataMember]
        public String EmdRealojo { get { return _EmdRealojo; } set { _EmdRealojo = value; } }


        [DataTableColumnAssignation("FECHALANZAMIENTO")]
        [DataMember]
        public DateTime FechaLanzamiento { get { return _FechaLanzamiento; } set { _FechaLanzamiento = value; } }

        /// <summary>
        /// This is the only nullable property in the class. Readers must handle null as well as
        /// true and false; casting it straight to bool throws when it is null.
        /// </summary>
        [DataTableColumnAssignation("LANZAMIENTOEJECUTADO")]
        [DataMember]
        public Boolean? LanzamientoEjecutado { get { return _LanzamientoEjecutado; } set { _LanzamientoEjecutado = value; } }

        [DataTableColumnAssignation("FECHAPETICIONCONTRATO")]
        [DataMember]
        public DateTime FechaPeticionContrato { get { return _FechaPeticionContrato; } set { _FechaPeticionContrato = value; } }

        [DataTableColumnAssignation("FECHAFIRMAPLANIFICADA")]
        [DataMember]
        public DateTime FechaFirmaPlanificada { get { return _FechaFirmaPlanificada; } set { _FechaFirmaPlanificada = value; } }


        [DataTableColumnAssignation("FECHAFIRMA")]
        [DataMember]
        public DateTime FechaFirma { get { return _FechaFirma; } set { _FechaFirma = value; } }

        [DataTableColumnAssignation("BUFETEASIGNADO")]
        [DataMember]
        public String BufeteAsignado { get { return _BufeteAsignado; } set { _BufeteAsignado = value; } }

        [DataTableColumnAssignation("FECHADEMANDA")]
        [DataMember]
        public DateTime FechaDemanda { get { return _FechaDemanda; } set { _FechaDemanda = value; } }

        [DataTableColumnAssignation("INCIDENCIADEMANDA")]
        [DataMember]
        public String IncidenciaDemanda { get { return _IncidenciaDemanda; } set { _IncidenciaDemanda = value; } }

        [DataTableColumnAssignation("FECHAVISTA")]
        [DataMember]
        public DateTime FechaVista { get { return _FechaVista; } set { _FechaVista = value; } }

        /// <summary>
        /// The column string is FechaCierreCaso in mixed case, which drops Del from the property
        /// name.
        /// </summary>
        [DataTableColumnAssignation("FechaCierreCaso")]
        [DataMember]
        public DateTime FechaCierreDelCaso { get { return _FechaCierreDelCaso; } set { _FechaCierreDelCaso = value; } }

        [DataTableColumnAssignation("MOTIVOCIERRE")]
        [DataMember]
        public String MotivoDelCierre { get { return _MotivoDelCierre; } set { _MotivoDelCierre = value; } }

        /// <summary>
        /// Observaciones is paired with ObservacionesInforme, so the column name is longer than the
        /// property name.
        /// </summary>
        [DataTableColumnAssignation("ObservacionesInforme")]
        [DataMember]
        public String Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        /// <summary>
        /// PrioridadTop25 is an int with a named column and defaults to 0.
        /// </summary>
        [DataTableColumnAssignation("PRIORIDADTOP25")]
        [DataMember]
        public int PrioridadTop25 { get { return _PrioridadTop25; } set { _PrioridadTop25 = value; } }

        [DataTableColumnAssignation("REFERENCIACATASTRAL")]
        [DataMember]
        public String ReferenciaCatastral { get { return _ReferenciaCatastral; } set { _ReferenciaCatastral = value; } }

        [DataTableColumnAssignation("DIRECCIONCONCUERDA")]
        [DataMember]
        public String DireccionProporcionadaConcuerdaconRealidadFisica { get { return _DireccionProporcionadaConcuerdaconRealidadFisica; } set { _DireccionProporcionadaConcuerdaconRealidadFisica = value; } }

        [DataTableColumnAssignation("DIRECCIONERRONEA")]
        [DataMember]
        public String DireccionErronea { get { return _DireccionErronea; } set { _DireccionErronea = value; } }

        /// <summary>
        /// The column string is just Tutor, much shorter than the property name.
        /// </summary>
        [DataTableColumnAssignation("Tutor")]
        [DataMember]
        public String TutorServiciosCentrales { get { return _TutorServiciosCentrales; } set { _TutorServiciosCentrales = value; } }

        /// <summary>
        /// The column string is just Gestor, much shorter than the property name.
        /// </summary>
        [DataTableColumnAssignation("Gestor")]
        [DataMember]
        public String GestorZona { get { return _GestorZona; } set { _GestorZona = value; } }

        /// <summary>
        /// FechaEstadoInforme and EstadodeInforme name mixed-case columns that match the field
        /// names rather than the exact property spelling.
        /// </summary>
        [DataTableColumnAssignation("FechaEstadoInforme")]
        [DataMember]
        public DateTime FechaEstadoInforme { get { return _FechaEstadoInforme; } set { _FechaEstadoInforme = value; } }

        [DataTableColumnAssignation("EstadoInforme")]
        [DataMember]
        public String EstadodeInforme { get { return _EstadodeInforme; } set { _EstadodeInforme = value; } }

        /// <summary>
        /// Nothing in the class computes this count from FechaEstadoInforme or any other date. It
        /// holds whatever int is assigned and is 0 by default.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public int DiasTranscurridosdesdeEnTramite { get { return _DiasTranscurridosdesdeEnTramite; } set { _DiasTranscurridosdesdeEnTramite = value; } }

        /// <summary>
        /// This date gives an empty column string, while the matching state in EstadodeNegociacion
        /// names the column SituacionNegociacion.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public DateTime FechadeEstadodeNegociacion { get { return _FechadeEstadodeNegociacion; } set { _FechadeEstadodeNegociacion = value; } }

        /// <summary>
        /// The column string SituacionNegociacion differs from the property name
        /// EstadodeNegociacion.
        /// </summary>
        [DataTableColumnAssignation("SituacionNegociacion")]
        [DataMember]
        public String EstadodeNegociacion { get { return _EstadodeNegociacion; } set { _EstadodeNegociacion = value; } }

        /// <summary>
        /// FechadeEstadodePosesion and EstadodePosesion both give empty column strings.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public DateTime FechadeEstadodePosesion { get { return _FechadeEstadodePosesion; } set { _FechadeEstadodePosesion = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String EstadodePosesion { get { return _EstadodePosesion; } set { _EstadodePosesion = value; } }

        /// <summary>
        /// The column string is DOCUALQUILER, a short form that differs from the long property
        /// name.
        /// </summary>
        [DataTableColumnAssignation("DOCUALQUILER")]
        [DataMember]
        public String PendientedeDocumentaciondeAlquiler { get { return _PendientedeDocumentaciondeAlquiler; } set { _PendientedeDocumentaciondeAlquiler = value; } }

        /// <summary>
        /// Seguimiento, SeguimientoInterno, FechaTarea and Tareas all give empty column strings and
        /// are held as text.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String Seguimiento { get { return _Seguimiento; } set { _Seguimiento = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String SeguimientoInterno { get { return _SeguimientoInterno; } set { _SeguimientoInterno = value; } }

        /// <summary>
        /// FechaTarea is exposed as a string, so callers must format or parse any date themselves.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String FechaTarea { get { return _FechaTarea; } set { _FechaTarea = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String Tareas { get { return _Tareas; } set { _Tareas = value; } }

        /// <summary>
        /// Cliente's property appears here, although its field is declared last. Moving either one
        /// does not change the DataContract element order, which is alphabetical.
        /// </summary>
        [DataTableColumnAssignation("CLIENTE")]
        [DataMember]
        public String Cliente { get { return _Cliente; } set { _Cliente = value; } }


        /// <summary>
        /// InmuebleOcupado gives an empty column string and is held as text.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String InmuebleOcupado { get { return _InmuebleOcupado; } set { _InmuebleOcupado = value; } }

        /// <summary>
        /// In this pair the column string is the same as the property name.
        /// </summary>
        [DataTableColumnAssignation("CodigoGestionRecuperacion")]
        [DataMember]
        public String CodigoGestionRecuperacion { get { return _CodigoGestionRecuperacion; } set { _CodigoGestionRecuperacion = value; } }

        /// <summary>
        /// The income-source columns NODECLARADOS through PRESTACIONYNODECLARADOS each map to a
        /// separate string property. Nothing here keeps them consistent with OrigenDeLosIngresos.
        /// </summary>
        [DataTableColumnAssignation("NODECLARADOS")]
        [DataMember]
        public String NoDeclarados { get { return _NoDeclarados; } set { _NoDeclarados = value; } }

        [DataTableColumnAssignation("NOMINA")]
        [DataMember]
        public String Nomina { get { return _Nomina; } set { _Nomina = value; } }

        [DataTableColumnAssignation("PRESTACION")]
        [DataMember]
        public String Prestacion { get { return _Prestacion; } set { _Prestacion = value; } }

        [DataTableColumnAssignation("NOMINAYPRESTACION")]
        [DataMember]
        public String NominaYPrestacion { get { return _NominaYPrestacion; } set { _NominaYPrestacion = value; } }

        [DataTableColumnAssignation("NOMINAYNODECLARADOS")]
        [DataMember]
        public String NominaYNoDeclarados { get { return _NominaYNoDeclarados; } set { _NominaYNoDeclarados = value; } }

        [DataTableColumnAssignation("PRESTACIONYNODECLARADOS")]
        [DataMember]
        public String PrestacionYNoDeclarados { get { return _PrestacionYNoDeclarados; } set { _PrestacionYNoDeclarados = value; } }

        /// <summary>
        /// VencimientoSLA and the three date-named properties after it are strings with empty
        /// column strings. They start as empty text rather than DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public String VencimientoSLA { get { return _VencimientoSLA; } set { _VencimientoSLA = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String FechaRecepcionBoletines { get { return _FechaRecepcionBoletines; } set { _FechaRecepcionBoletines = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String FechaRecepcionLlaves { get { return _FechaRecepcionLlaves; } set { _FechaRecepcionLlaves = value; } }

        [DataTableColumnAssignation("")]
        [DataMember]
        public String FechaEnvioOficina { get { return _FechaEnvioOficina; } set { _FechaEnvioOficina = value; } }

        /// <summary>
        /// CodigoGestionInforme uses the same text for the column and the property. With
        /// CodigoGestionRecuperacion above, it is one of the few mixed-case pairs that match
        /// exactly.
        /// </summary>
        [DataTableColumnAssignation("CodigoGestionInforme")]
        [DataMember]
        public String CodigoGestionInforme { get { return _CodigoGestionInforme; } set { _CodigoGestionInforme = value; } }
        #endregion
    }
}
