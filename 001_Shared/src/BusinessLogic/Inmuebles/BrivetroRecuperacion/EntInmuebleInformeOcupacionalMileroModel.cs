/*
 * A flat data carrier for one record. Each private or public field backs exactly one property, and
 * the getters and setters only read or write that field, with no validation or conversion. Every
 * property has DataMember, so it joins the data contract under its own property name. Every
 * property also has DataTableColumnAssignation, which holds a table column name. Filling an
 * instance is therefore done from outside: code creates it with the empty constructor and then
 * assigns properties. Until a property is set, it returns its field initializer: an empty string,
 * DateTime.MinValue, zero or null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.ExceptionManager;

namespace Shared.BusinessLogic.Inmuebles.BrivetroRecuperacion
{
    /// <summary>
    /// Both Serializable and DataContract are applied. For data-contract serialization only the
    /// DataMember properties count, and the four public backing fields carry no DataMember. No
    /// DataMember sets Name or Order, so renaming a property changes its serialized element name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleInformeOcupacionalMileroModel
    {

        /// <summary>
        /// Text fields start as an empty string rather than null, so a new instance never returns
        /// null from a text getter. The setters store whatever they are given, though, so null
        /// becomes possible once a caller assigns it.
        /// </summary>
        private string _EMD = "";
        private string _Direccion = "";
        private string _Localidad = "";
        private string _Provincia = "";
        private string _DIT = "";
        private string _ValorTasacion = "";
        /// <summary>
        /// Date fields default to DateTime.MinValue because DateTime cannot be null. Code that
        /// needs to tell "no date" from a real date has to compare against DateTime.MinValue, since
        /// the property never reports absence any other way.
        /// </summary>
        private DateTime _FechaTasacion = DateTime.MinValue;
        private string _ValorContable = "";
        private string _ReferenciaCatastral = "";
        private DateTime _FechaPosesion = DateTime.MinValue;
        private string _TipoInmueble = "";
        private string _Promocion = "";
        private string _FincaRegistral = "";
        private string _InformacionPrevia = "";
        private DateTime _FechaRecibidoProveedor = DateTime.MinValue;
        private string _Gestor = "";
        private string _Tutor = "";
        private string _Cliente = "";
        private string _CIF = "";
        private string _EstadoInforme = "";
        private DateTime _FechaInicioInforme = DateTime.MinValue;
        private DateTime _FechaFinPlazo = DateTime.MinValue;
        private DateTime _FechaFinInforme = DateTime.MinValue;
        private string _DireccionConcuerda = "";
        private string _DireccionErronea = "";
        private string _NombreApellidosOcupante = "";
        private string _Telefono = "";
        private string _DatosOcupante = "";
        private string _ContactoOcupas = "";
        private string _SituaciondelInmueble = "";
        private string _Vulnerabilidad = "";
        private string _Conflictividad = "";
        private string _VoluntadCompromiso = "";
        private string _Nacionalidad = "";
        private string _MiembrosUF = "";
        /// <summary>
        /// Count fields default to 0, so a count that was never set looks the same as a real count
        /// of zero.
        /// </summary>
        private int _HijosMenores = 0;
        private int _Discapacitados = 0;
        private int _Mayores65 = 0;
        private string _ViolenciaGenero = "";
        private string _OrigenDeLosIngresos = "";
        private string _IngresosUF = "";
        private string _PAHAsociacion = "";
        private string _CartaComunidadVecinos = "";
        private string _Conclusiones = "";
        private string _SolucionPropuesta = "";
        private DateTime _FechaDesalojoPactado = DateTime.MinValue;
        private string _DesalojoPactadoEjecutado = "";
        private string _CompromisoFirmado = "";
        private DateTime _FechaPropuestaBS = DateTime.MinValue;
        private string _SolucionAprobadaBanco = "";
        private string _Seguimiento = "";
        private string _TareaPendiente = "";
        private DateTime _AgendamientoTareaPendiente = DateTime.MinValue;
        private string _EstadoJudicial = "";
        private string _Demanda_BS_DC = "";
        private DateTime _FechaDemandaInterpuesta = DateTime.MinValue;
        private DateTime _FechaVista = DateTime.MinValue;
        private string _VistaCelebrada = "";
        private string _ObservacionesDemanda = "";
        private string _EstadoGestionInterposicionDemanda = "";
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        /// <summary>
        /// This is the only nullable field, so LanzamientoEjecutado can express three states (true,
        /// false, not set), unlike the string flags elsewhere, whose unset value is an empty
        /// string.
        /// </summary>
        private bool? _LanzamientoEjecutado = null;
        private DateTime _FechaCierreAsunto = DateTime.MinValue;
        private string _MotivodelCierre = "";
        /// <summary>
        /// These four backing fields are public, unlike the others. Writing a field directly or
        /// through its property changes the same value, so both paths must be kept in mind when
        /// tracing where a code was set.
        /// </summary>
        public string _CodigoInformeOcupacional = "";
        public string _CodigoInterposicionDemanda = "";
        public string _CodigoAsistenciaLanzamiento = "";
        public string _CodigoDesalojoPactado = "";


        /// <summary>
        /// The income-source fields are separate strings, one per combination, each with its own
        /// column. Nothing in this class keeps them consistent with each other or with
        /// OrigenDeLosIngresos.
        /// </summary>
        private string _NoDeclarados = "";
        private string _Nomina = "";
        private string _Prestacion = "";
        private string _NominaYPrestacion = "";
        private string _NominaYNoDeclarados = "";
        private string _PrestacionYNoDeclarados = "";
        private string _SolucionAprobadaPorCliente = "";

        /// <summary>
        /// The constructor leaves every field at its initializer, so a new instance holds empty
        /// strings, MinValue dates, zero counts and a null LanzamientoEjecutado until properties
        /// are assigned.
        /// </summary>
        public EntInmuebleInformeOcupacionalMileroModel() { }

        /// <summary>
        /// Here the property name and the column name are spelled the same. For most properties
        /// below they match apart from letter case; the ones that differ are noted where they
        /// occur.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMD")]
        public string EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }

        [DataTableColumnAssignation("DIRECCION")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataTableColumnAssignation("LOCALIDAD")]
        [DataMember]
        public string Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PROVINCIA")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// The column name is an empty string, so no named column is tied to DIT. Its value comes
        /// only from direct assignment, and it stays "" otherwise.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public string DIT
        {
            get { return _DIT; }
            set { _DIT = value; }
        }

        /// <summary>
        /// Valuation amounts are stored as text. No parsing, number format or culture handling
        /// happens here, so whatever string is assigned is returned unchanged, and any arithmetic
        /// must convert first.
        /// </summary>
        [DataTableColumnAssignation("VALORTASACION")]
        [DataMember]
        public string ValorTasacion
        {
            get { return _ValorTasacion; }
            set { _ValorTasacion = value; }
        }

        /// <summary>
        /// FechaTasacion is a plain DateTime with a MinValue default. A missing valuation date
        /// therefore reads as DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FECHATASACION")]
        [DataMember]
        public DateTime FechaTasacion
        {
            get { return _FechaTasacion; }
            set { _FechaTasacion = value; }
        }

        /// <summary>
        /// ValorContable is also text, like ValorTasacion, so comparing the two values needs a
        /// numeric conversion outside this class.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("VALORCONTABLE")]
        public string ValorContable
        {
            get { return _ValorContable; }
            set { _ValorContable = value; }
        }

        [DataTableColumnAssignation("REFERENCIACATASTRAL")]
        [DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECHAPOSESION")]
        public DateTime FechaPosesion
        {
            get { return _FechaPosesion; }
            set { _FechaPosesion = value; }
        }

        [DataTableColumnAssignation("TIPOINMUEBLE")]
        [DataMember]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        /// <summary>
        /// Promocion carries an empty column name, the same as DIT.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("")]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataTableColumnAssignation("FINCAREGISTRAL")]
        [DataMember]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        /// <summary>
        /// InformacionPrevia also has an empty column name. It changes only when set directly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("")]
        public string InformacionPrevia
        {
            get { return _InformacionPrevia; }
            set { _InformacionPrevia = value; }
        }

        /// <summary>
        /// FechaRecibidoProveedor names the same column, FECHAINICIOINFORME, as FechaInicioInforme.
        /// Both properties are tied to that one column while keeping separate backing fields.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECHAINICIOINFORME")]
        public DateTime FechaRecibidoProveedor
        {
            get { return _FechaRecibidoProveedor; }
            set { _FechaRecibidoProveedor = value; }
        }

        [DataTableColumnAssignation("GESTOR")]
        [DataMember]
        public string Gestor
        {
            get { return _Gestor; }
            set { _Gestor = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TUTOR")]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        [DataTableColumnAssignation("CLIENTE")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CIF")]
        public string CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        /// <summary>
        /// The property is EstadodeInforme, but the backing field is _EstadoInforme and the column
        /// name is "EstadoInforme" in mixed case. Renaming the property changes the serialized
        /// member name without changing the column.
        /// </summary>
        [DataTableColumnAssignation("EstadoInforme")]
        [DataMember]
        public string EstadodeInforme
        {
            get { return _EstadoInforme; }
            set { _EstadoInforme = value; }
        }

        /// <summary>
        /// FechaInicioInforme shares the FECHAINICIOINFORME column with FechaRecibidoProveedor.
        /// Changing this column name affects only this property, not the other one.
        /// </summary>
        [DataTableColumnAssignation("FECHAINICIOINFORME")]
        [DataMember]
        public DateTime FechaInicioInforme
        {
            get { return _FechaInicioInforme; }
            set { _FechaInicioInforme = value; }
        }

        /// <summary>
        /// FechaFinPlazo and FechaFinInforme are independent DateTimes. Nothing here checks their
        /// order against FechaInicioInforme, so any range rule has to live with the caller.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECHAFINPLAZO")]
        public DateTime FechaFinPlazo
        {
            get { return _FechaFinPlazo; }
            set { _FechaFinPlazo = value; }
        }

        [DataTableColumnAssignation("FECHAFININFORME")]
        [DataMember]
        public DateTime FechaFinInforme
        {
            get { return _FechaFinInforme; }
            set { _FechaFinInforme = value; }
        }

        /// <summary>
        /// DatosOcupante's column name, DATOSOCUPANTE, is also used by ContactoOcupas.
        /// </summary>
        [DataTableColumnAssignation("DATOSOCUPANTE")]
        [DataMember]
        public string DatosOcupante
        {
            get { return _DatosOcupante; }
            set { _DatosOcupante = value; }
        }

        [DataTableColumnAssignation("TELEFONO")]
        [DataMember]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        /// <summary>
        /// The occupant name, phone and data are free text with no format rules in this class.
        /// </summary>
        [DataTableColumnAssignation("NOMBREAPELLIDOSOCUPANTE")]
        [DataMember]
        public string NombreApellidosOcupante
        {
            get { return _NombreApellidosOcupante; }
            set { _NombreApellidosOcupante = value; }
        }

        /// <summary>
        /// The property name Direccionconcuerda has a lowercase "c", while its field and column do
        /// not. Code that refers to the property by name must use this exact spelling.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DIRECCIONCONCUERDA")]
        public string Direccionconcuerda
        {
            get { return _DireccionConcuerda; }
            set { _DireccionConcuerda = value; }
        }

        [DataTableColumnAssignation("DIRECCIONERRONEA")]
        [DataMember]
        public string DireccionErronea
        {
            get { return _DireccionErronea; }
            set { _DireccionErronea = value; }
        }

        /// <summary>
        /// ContactoOcupas names the DATOSOCUPANTE column, as DatosOcupante does. The two properties
        /// are tied to one column but hold separate values.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DATOSOCUPANTE")]
        public string ContactoOcupas
        {
            get { return _ContactoOcupas; }
            set { _ContactoOcupas = value; }
        }

        /// <summary>
        /// The property SituaciondelInmueble maps to a column whose name, SITUACIONINMUEBLE, omits
        /// the "del" part.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SITUACIONINMUEBLE")]
        public string SituaciondelInmueble
        {
            get { return _SituaciondelInmueble; }
            set { _SituaciondelInmueble = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VULNERABILIDAD")]
        public string Vulnerabilidad
        {
            get { return _Vulnerabilidad; }
            set { _Vulnerabilidad = value; }
        }

        /// <summary>
        /// The column name is spelled CONFLICITIVIDAD, which differs from the property name
        /// Conflictividad. It must stay exactly as written for the column to line up.
        /// </summary>
        [DataTableColumnAssignation("CONFLICITIVIDAD")]
        [DataMember]
        public string Conflictividad
        {
            get { return _Conflictividad; }
            set { _Conflictividad = value; }
        }

        [DataTableColumnAssignation("VOLUNTADCOMPROMISO")]
        [DataMember]
        public string VoluntadCompromiso       
        {
            get { return _VoluntadCompromiso; }
            set { _VoluntadCompromiso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NACIONALIDAD")]
        public string Nacionalidad
        {
            get { return _Nacionalidad; }
            set { _Nacionalidad = value; }
        }

        /// <summary>
        /// MiembrosUF is text, while the specific counts that follow are ints, so the member total
        /// is not derived from them or checked against them.
        /// </summary>
        [DataTableColumnAssignation("MIEMBROSUF")]
        [DataMember]
        public string MiembrosUF
        {
            get { return _MiembrosUF; }
            set { _MiembrosUF = value; }
        }

        /// <summary>
        /// HijosMenores, Discapacitados and Mayores65 are ints that default to 0. A negative value
        /// is accepted, because the setters do no range checks.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("HIJOSMENORES")]
        public int HijosMenores
        {
            get { return _HijosMenores; }
            set { _HijosMenores = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DISCAPACITADOS")]
        public int Discapacitados
        {
            get { return _Discapacitados; }
            set { _Discapacitados = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MAYORES65")]
        public int Mayores65
        {
            get { return _Mayores65; }
            set { _Mayores65 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VIOLENCIAGENERO")]
        public string ViolenciaGenero
        {
            get { return _ViolenciaGenero; }
            set { _ViolenciaGenero = value; }
        }

        /// <summary>
        /// OrigenDeLosIngresos maps to the column ORIGENINGRESOS, a shorter name than the property.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ORIGENINGRESOS")]
        public string OrigenDeLosIngresos
        {
            get { return _OrigenDeLosIngresos; }
            set { _OrigenDeLosIngresos = value; }
        }

        /// <summary>
        /// IngresosUF maps to the column "CantidadIngresos", which is unrelated to the property
        /// name, so a search by property name will not find the column.
        /// </summary>
        [DataTableColumnAssignation("CantidadIngresos")]
        [DataMember]
        public string IngresosUF
        {
            get { return _IngresosUF; }
            set { _IngresosUF = value; }
        }

        [DataTableColumnAssignation("PAHASOCIACION")]
        [DataMember]
        public string PAHAsociacion
        {
            get { return _PAHAsociacion; }
            set { _PAHAsociacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CARTACOMUNIDADVECINOS")]
        public string CartaComunidadVecinos
        {
            get { return _CartaComunidadVecinos; }
            set { _CartaComunidadVecinos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CONCLUSIONES")]
        public string Conclusiones
        {
            get { return _Conclusiones; }
            set { _Conclusiones = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SOLUCIONPROPUESTA")]
        public string SolucionPropuesta
        {
            get { return _SolucionPropuesta; }
            set { _SolucionPropuesta = value; }
        }

        /// <summary>
        /// The agreed-eviction date, executed flag and signed commitment are independent fields.
        /// For example, FechaDesalojoPactado can be set while DesalojoPactadoEjecutado is still "".
        /// </summary>
        [DataTableColumnAssignation("FECHADESALOJOPACTADO")]
        [DataMember]
        public DateTime FechaDesalojoPactado
        {
            get { return _FechaDesalojoPactado; }
            set { _FechaDesalojoPactado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESALOJOPACTADOEJECUTADO")]
        public string DesalojoPactadoEjecutado
        {
            get { return _DesalojoPactadoEjecutado; }
            set { _DesalojoPactadoEjecutado = value; }
        }

        [DataTableColumnAssignation("COMPROMISOFIRMADO")]
        [DataMember]
        public string CompromisoFirmado
        {
            get { return _CompromisoFirmado; }
            set { _CompromisoFirmado = value; }
        }

        /// <summary>
        /// FechaPropuestaBS uses the MinValue default like the other dates, and
        /// SolucionAprobadaBanco stays empty text until it is assigned.
        /// </summary>
        [DataTableColumnAssignation("FECHAPROPUESTABS")]
        [DataMember]
        public DateTime FechaPropuestaBS
        {
            get { return _FechaPropuestaBS; }
            set { _FechaPropuestaBS = value; }
        }

        [DataTableColumnAssignation("SOLUCIONAPROBADABANCO")]
        [DataMember]
        public string SolucionAprobadaBanco
        {
            get { return _SolucionAprobadaBanco; }
            set { _SolucionAprobadaBanco = value; }
        }

        /// <summary>
        /// Seguimiento, TareaPendiente and AgendamientoTareaPendiente all have empty column names,
        /// so they are filled only by direct assignment.
        /// </summary>
        [DataTableColumnAssignation("")]
        [DataMember]
        public string Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value; }
        }

        [DataTableColumnAssignation("")]
        [DataMember]
        public string TareaPendiente
        {
            get { return _TareaPendiente; }
            set { _TareaPendiente = value; }
        }

        /// <summary>
        /// AgendamientoTareaPendiente is a date that, like Seguimiento, has no named column, so it
        /// stays DateTime.MinValue unless set in code.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("")]
        public DateTime AgendamientoTareaPendiente
        {
            get { return _AgendamientoTareaPendiente; }
            set { _AgendamientoTareaPendiente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ESTADOJUDICIAL")]
        public string EstadoJudicial
        {
            get { return _EstadoJudicial; }
            set { _EstadoJudicial = value; }
        }

        /// <summary>
        /// The property Demanda_BS_DC maps to the column DEMANDABSDC, which drops the underscores.
        /// </summary>
        [DataTableColumnAssignation("DEMANDABSDC")]
        [DataMember]
        public string Demanda_BS_DC
        {
            get { return _Demanda_BS_DC; }
            set { _Demanda_BS_DC = value; }
        }

        /// <summary>
        /// FechaDemandaInterpuesta and FechaVista are separate dates. Nothing here requires the
        /// hearing date to come after the filing date.
        /// </summary>
        [DataTableColumnAssignation("FECHADEMANDAINTERPUESTA")]
        [DataMember]
        public DateTime FechaDemandaInterpuesta
        {
            get { return _FechaDemandaInterpuesta; }
            set { _FechaDemandaInterpuesta = value; }
        }

        [DataTableColumnAssignation("FECHAVISTA")]
        [DataMember]
        public DateTime FechaVista
        {
            get { return _FechaVista; }
            set { _FechaVista = value; }
        }

        [DataTableColumnAssignation("VISTACELEBRADA")]
        [DataMember]
        public string VistaCelebrada
        {
            get { return _VistaCelebrada; }
            set { _VistaCelebrada = value; }
        }

        /// <summary>
        /// ObservacionesDemanda maps to the column "INCIDENCIADEMANDA", which does not follow from
        /// the property name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INCIDENCIADEMANDA")]
        public string ObservacionesDemanda
        {
            get { return _ObservacionesDemanda; }
            set { _ObservacionesDemanda = value; }
        }

        /// <summary>
        /// EstadoGestionInterposicionDemanda maps to "EstadoInformeInterposicionDemanda". The
        /// property says "Gestion" where the column says "Informe".
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EstadoInformeInterposicionDemanda")]
        public string EstadoGestionInterposicionDemanda
        {
            get { return _EstadoGestionInterposicionDemanda; }
            set { _EstadoGestionInterposicionDemanda = value; }
        }

        /// <summary>
        /// FechaLanzamiento pairs with LanzamientoEjecutado below. The date defaults to MinValue
        /// and the flag defaults to null, so each has a different "not set" value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECHALANZAMIENTO")]
        public DateTime FechaLanzamiento
        {
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento = value; }
        }

        /// <summary>
        /// Null here means the outcome was never recorded, which is distinct from false. Callers
        /// should test HasValue before reading Value, to avoid an InvalidOperationException.
        /// </summary>
        [DataTableColumnAssignation("LANZAMIENTOEJECUTADO")]
        [DataMember]
        public bool? LanzamientoEjecutado
        {
            get { return _LanzamientoEjecutado; }
            set { _LanzamientoEjecutado = value; }
        }

        /// <summary>
        /// FechaCierreAsunto maps to the column "FechaCierreCaso", whose name differs from the
        /// property.
        /// </summary>
        [DataTableColumnAssignation("FechaCierreCaso")]
        [DataMember]
        public DateTime FechaCierreAsunto
        {
            get { return _FechaCierreAsunto; }
            set { _FechaCierreAsunto = value; }
        }

        /// <summary>
        /// MotivoDelCierre has a capital "D", while its field _MotivodelCierre does not. Only the
        /// property name matters for the data contract.
        /// </summary>
        [DataTableColumnAssignation("MOTIVODELCIERRE")]
        [DataMember]
        public string MotivoDelCierre
        {
            get { return _MotivodelCierre; }
            set { _MotivodelCierre = value; }
        }

        /// <summary>
        /// The four Codigo properties wrap the public fields declared above and use mixed-case
        /// column names that match the property names exactly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoInformeOcupacional")]
        public string CodigoInformeOcupacional
        {
            get { return _CodigoInformeOcupacional; }
            set { _CodigoInformeOcupacional = value; }
        }

        [DataTableColumnAssignation("CodigoInterposicionDemanda")]
        [DataMember]
        public string CodigoInterposicionDemanda
        {
            get { return _CodigoInterposicionDemanda; }
            set { _CodigoInterposicionDemanda = value; }
        }

        [DataTableColumnAssignation("CodigoAsistenciaLanzamiento")]
        [DataMember]
        public string CodigoAsistenciaLanzamiento
        {
            get { return _CodigoAsistenciaLanzamiento; }
            set { _CodigoAsistenciaLanzamiento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoDesalojoPactado")]
        public string CodigoDesalojoPactado
        {
            get { return _CodigoDesalojoPactado; }
            set { _CodigoDesalojoPactado = value; }
        }

        /// <summary>
        /// Each income-category flag is free text. Nothing stops several of them from being set at
        /// once.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NODECLARADOS")]
        public string NoDeclarados
        {
            get { return _NoDeclarados; }
            set { _NoDeclarados = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NOMINA")]
        public string Nomina
        {
            get { return _Nomina; }
            set { _Nomina = value; }
        }

        [DataTableColumnAssignation("PRESTACION")]
        [DataMember]
        public string Prestacion
        {
            get { return _Prestacion; }
            set { _Prestacion = value; }
        }

        [DataTableColumnAssignation("NOMINAYPRESTACION")]
        [DataMember]
        public string NominaYPrestacion
        {
            get { return _NominaYPrestacion; }
            set { _NominaYPrestacion = value; }
        }

        [DataTableColumnAssignation("NOMINAYNODECLARADOS")]
        [DataMember]
        public string NominaYNoDeclarados
        {
            get { return _NominaYNoDeclarados; }
            set { _NominaYNoDeclarados = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRESTACIONYNODECLARADOS")]
        public string PrestacionYNoDeclarados
        {
            get { return _PrestacionYNoDeclarados; }
            set { _PrestacionYNoDeclarados = value; }
        }

        /// <summary>
        /// SolucionAprobadaPorCliente maps to SOLUCIONAPROBADACLIENTE, which drops "Por". It is
        /// kept apart from SolucionAprobadaBanco, and no rule here links the two.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SOLUCIONAPROBADACLIENTE")]
        public string SolucionAprobadaPorCliente
        {
            get { return _SolucionAprobadaPorCliente; }
            set { _SolucionAprobadaPorCliente = value; }
        }



    }
}
