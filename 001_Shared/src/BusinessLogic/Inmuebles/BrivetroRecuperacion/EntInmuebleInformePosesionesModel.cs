/*
 * Holds one flat record of property, person, report and recovery data as get/set properties with
 * no logic of their own. Each property reads and writes one private backing field. The fields
 * start at fixed defaults: empty strings, DateTime.MinValue, zero and false, with Visitado and
 * Contactado starting at null. DataMember marks every property for data-contract serialization,
 * and most also carry a DataTableColumnAssignation string naming the column they pair with.
 * Nothing links one property to another, so they can be set in any order.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles.BrivetroRecuperacion
{

    /// <summary>
    /// With DataContract on the class, DataContractSerializer writes only the DataMember properties
    /// and ignores the private fields. Serializable lets field-based serializers such as
    /// BinaryFormatter write the fields instead. Both payloads therefore depend on names: renaming
    /// a property changes the data contract, and renaming a field changes the binary form.
    /// </summary>
    [Serializable, DataContract]
    public class  EntInmuebleInformePosesionesModel
    {
        /// <summary>
        /// Backing fields get their starting values here, not in the constructor, so a freshly
        /// built instance returns "" rather than null from most string getters.
        /// DataContractSerializer does not run field initializers when it deserializes, so a string
        /// member missing from the incoming payload ends up null, not "".
        /// </summary>
        private string _OT = ""; private string _Emd = ""; private string _Oficina = ""; private string _NumeroExp = ""; 
        /// <summary>
        /// DateTime fields cannot hold null and start at DateTime.MinValue, which equals
        /// default(DateTime). A date that was never assigned and one deserialized without a value
        /// both read as MinValue, so in this type MinValue is the only way a date can show as
        /// missing.
        /// </summary>
        private string _NumAuto = ""; private DateTime _FechaAdjudicacion = DateTime.MinValue; private string _TipoBien = ""; 
        private string _Activo = ""; private string _FincaRegistral = ""; private string _NumeroRegistro = ""; 
        private string _LocalidadRegistro = ""; private string _Direccion = ""; private string _Localidad = ""; 
        private string _Provincia = ""; private string _TipoPersona = ""; private string _DocumentoPersona = ""; 
        private string _Persona = ""; private string _DireccionPersona = ""; private string _PoblacionPersona = ""; 
        private string _ProvinciaPersona = ""; private string _Telefono1 = ""; private string _Telefono2 = "";
        private string _DescripcionFinca = ""; private DateTime _FechaEstadoInforme = DateTime.MinValue; 
        /// <summary>
        /// _Visitado is bool? and starts at null, so it has three states: null until set, then true
        /// or false.
        /// </summary>
        private string _EstadoInforme = ""; private string _ObservacionesInforme = ""; private bool? _Visitado = null; 
        /// <summary>
        /// _Contactado starts at null, unlike the other string fields, so Contactado can return
        /// null on a new instance and callers must handle that before they call string members on
        /// it.
        /// </summary>
        private string _Habitado = ""; private string _TipoHabitante = ""; private string _Contactado = null;
        private string _EnNegociacion = ""; private DateTime _FechaEstadoNegociacion = DateTime.MinValue;
        private string _EstadoNegociacion = ""; private string _ObservacionesRecuperacion = "";
        private DateTime _FechaCambioSitPosesoria = DateTime.MinValue; private string _SituacionPosesoria = "";
        /// <summary>
        /// _FechaEnvioLlaves, and _FechaBuroFax below, hold dates as strings rather than DateTime,
        /// so nothing here parses or range-checks them and their format is whatever was stored.
        /// _ImportePagadoDemandado likewise holds an amount as text.
        /// </summary>
        private string _FechaEnvioLlaves = ""; private string _ImportePagadoDemandado = ""; 
        private string _PendDocumentacionAlquiler = ""; private string _FechaBuroFax = ""; private string _ResultadoBuroFax = "";
        /// <summary>
        /// _CodigoGestionRecuperacion is a plain int starting at 0, so zero means both an unset
        /// code and a stored zero.
        /// </summary>
        private DateTime _FechaLanzamiento = DateTime.MinValue; private int _CodigoGestionRecuperacion = 0;
        /// <summary>
        /// _IncidenciaDatosBS is a non-nullable bool starting false; unlike _Visitado it has no
        /// unknown state.
        /// </summary>
        private bool _IncidenciaDatosBS = false; private DateTime _FechaEnvioIncidencia = DateTime.MinValue; 
        private DateTime _FechaEstadoIniciado = DateTime.MinValue; private DateTime _FechaLimite = DateTime.MinValue;
        private string _RealizadaEnPlazo = ""; private string _ObservDireccionNoConcuerda = "";
        private string _GestorBCNInformes = ""; private string _DelegacionExterno = ""; private string _ImporteGestionInforme = ""; 
        /// <summary>
        /// _ImporteGestionEV is the only decimal field. The amount _ImporteGestionInforme beside it
        /// is a string, so the two can't be added or compared until that string is converted.
        /// </summary>
        private decimal _ImporteGestionEV = 0; private string _ObservacionesIncidencia = "";
        private string _InteresadoAlquiler = ""; private string _NoColaboran = ""; private string _OcupadaNegociacionEV = "";
        private string _FirmadoAlquilerBS = ""; private string _InteresadoComprar = ""; private string _EntregadaLlavesJuzgado_Banco = "";
        private string _Remesa = ""; private DateTime _FechaFin = DateTime.MinValue;
        private string _UsuarioEstadoInforme = "";
        private string _UsuarioSitNegociacion = "";
        private string _RequiereLlaves = "";
        /// <summary>
        /// These two fields use a lower-case prefix, unlike the others; they back TutorRecuperacion
        /// and GestorRecuperacion.
        /// </summary>
        private string _tutorRecuperacion = "";
        private string _gestorRecuperacion = "";
        private DateTime _FechaFinRecuperacion = DateTime.MinValue;
        private string _OTInforme = "";
        private string _ReferenciaCatastral = "";
        private string _OTRecuperacion = "";
        private string _ActaEntregaVoluntaria = "";
        private string _Recibi = "";
        private string _JustificanteLlaves = "";

        /// <summary>
        /// Every starting value comes from the field initializers above. The public parameterless
        /// constructor lets code create an instance and then fill in the properties one by one.
        /// </summary>
        public EntInmuebleInformePosesionesModel()
        {
        }

        /// <summary>
        /// Each property has the same shape. DataMember has no explicit Name, so the serialized
        /// name is the property name. The DataTableColumnAssignation string is separate from that
        /// name: OT is paired with INMID_GCR, so renaming OT leaves that pairing as it is but
        /// changes the data contract.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get { return _OT; }
            // Setters store the value as given, with no validation or null check, so assigning
            // null replaces the "" default and the getter then returns null.
            set { _OT = value; }
        }

        [DataMember, DataTableColumnAssignation("INMNUMEMD")]
        public string Emd
        {
            get { return _Emd; }
            set { _Emd = value; }
        }

        [DataMember, DataTableColumnAssignation("INMOFICIN")]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        [DataMember, DataTableColumnAssignation("INMNUMEXP")]
        public string NumeroExp
        {
            get { return _NumeroExp; }
            set { _NumeroExp = value; }
        }

        [DataMember, DataTableColumnAssignation("INMNUMAUT")]
        public string NumAuto
        {
            get { return _NumAuto; }
            set { _NumAuto = value; }
        }

        /// <summary>
        /// FechaAdjudicacion is paired with INMFECADJ. Because it is a non-nullable DateTime, a
        /// missing value can only appear here as DateTime.MinValue.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INMFECADJ")]
        public DateTime FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }

        }

        /// <summary>
        /// Here and for Activo below, the property name and the column string differ completely
        /// (TipoBien with ID_BIEN, Activo with PTFREFEXT), so search for a pairing by the attribute
        /// string, not by the property name.
        /// </summary>
        [DataMember, DataTableColumnAssignation("ID_BIEN")]
        public string TipoBien
        {
            get { return _TipoBien; }
            set { _TipoBien = value; }
        }

        [DataMember, DataTableColumnAssignation("PTFREFEXT")]
        public string Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }

        [DataMember, DataTableColumnAssignation("INMNUMFIN")]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        [DataMember, DataTableColumnAssignation("REGNUMREG")]
        public string NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        [DataMember, DataTableColumnAssignation("REGNOMBRE")]
        public string LocalidadRegistro
        {
            get { return _LocalidadRegistro; }
            set { _LocalidadRegistro = value; }
        }

        [DataMember, DataTableColumnAssignation("INMDIRECC")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember, DataTableColumnAssignation("MUNNOMBRE")]
        public string Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// TipoPersona has DataMember but no DataTableColumnAssignation, so it is serialized but
        /// has no column string to pair with. Telefono2 and ObservacionesRecuperacion below are the
        /// same.
        /// </summary>
        [DataMember]
        public string TipoPersona
        {
            get { return _TipoPersona; }
            set { _TipoPersona = value; }
        }

        [DataMember, DataTableColumnAssignation("PERNUMNIF")]
        public string DocumentoPersona
        {
            get { return _DocumentoPersona; }
            set { _DocumentoPersona = value; }
        }

        [DataMember, DataTableColumnAssignation("PERNOMBRE")]
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataMember, DataTableColumnAssignation("PERDIRECC")]
        public string DireccionPersona
        {
            get { return _DireccionPersona; }
            set { _DireccionPersona = value; }
        }

        /// <summary>
        /// PoblacionPersona is paired with MunicipioPersona, which differs from its own name, while
        /// ProvinciaPersona below uses a string equal to its own name.
        /// </summary>
        [DataMember, DataTableColumnAssignation("MunicipioPersona")]
        public string PoblacionPersona
        {
            get { return _PoblacionPersona; }
            set { _PoblacionPersona = value; }
        }

        [DataMember, DataTableColumnAssignation("ProvinciaPersona")]
        public string ProvinciaPersona
        {
            get { return _ProvinciaPersona; }
            set { _ProvinciaPersona = value; }
        }

        [DataMember, DataTableColumnAssignation("PERTELEFO")]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        [DataMember]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [DataMember, DataTableColumnAssignation("INMDESCRI")]
        public string DescripcionFinca
        {
            get { return _DescripcionFinca; }
            set { _DescripcionFinca = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaEstadoInforme")]
        public DateTime FechaEstadoInforme
        {
            get { return _FechaEstadoInforme; }
            set { _FechaEstadoInforme = value; }
        }

        [DataMember, DataTableColumnAssignation("EstadoInforme")]
        public string EstadoInforme
        {
            get { return _EstadoInforme; }
            set { _EstadoInforme = value; }
        }

        [DataMember, DataTableColumnAssignation("ObservacionesInforme")]
        public string ObservacionesInforme
        {
            get { return _ObservacionesInforme; }
            set { _ObservacionesInforme = value; }
        }

        /// <summary>
        /// Visitado is the only nullable bool. Reading .Value on a new instance without checking
        /// HasValue throws InvalidOperationException, because it starts null.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Visitado")]
        public bool? Visitado
        {
            get { return _Visitado; }
            set { _Visitado = value; }
        }

        [DataMember, DataTableColumnAssignation("Habitado")]
        public string Habitado
        {
            get { return _Habitado; }
            set { _Habitado = value; }
        }

        [DataMember, DataTableColumnAssignation("TipoHabitante")]
        public string TipoHabitante
        {
            get { return _TipoHabitante; }
            set { _TipoHabitante = value; }
        }

        [DataMember, DataTableColumnAssignation("Contactado")]
        public string Contactado
        {
            get { return _Contactado; }
            set { _Contactado = value; }
        }

        [DataMember, DataTableColumnAssignation("EnNegociacion")]
        public string EnNegociacion
        {
            get { return _EnNegociacion; }
            set { _EnNegociacion = value; }
        }

        /// <summary>
        /// FechaEstadoNegociacion is paired with the string FechaSitNegocacion exactly as written,
        /// and EstadoNegociacion below with SituacionNegociacion. Changing either string to match
        /// its property name changes the column it pairs with.
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaSitNegocacion")]
        public DateTime FechaEstadoNegociacion
        {
            get { return _FechaEstadoNegociacion; }
            set { _FechaEstadoNegociacion = value; }
        }

        [DataMember, DataTableColumnAssignation("SituacionNegociacion")]
        public string EstadoNegociacion
        {
            get { return _EstadoNegociacion; }
            set { _EstadoNegociacion = value; }
        }

        [DataMember]
        public string ObservacionesRecuperacion
        {
            get { return _ObservacionesRecuperacion; }
            set { _ObservacionesRecuperacion = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaSitPosesoria")]
        public DateTime FechaCambioSitPosesoria
        {
            get { return _FechaCambioSitPosesoria; }
            set { _FechaCambioSitPosesoria = value; }
        }

        [DataMember, DataTableColumnAssignation("SIPDESCRI")]
        public string SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        /// <summary>
        /// FechaEnvioLlaves is a string, not a DateTime, and is paired with EnvioLlaves. Two such
        /// values compare and sort by their characters, not by time.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EnvioLlaves")]
        public string FechaEnvioLlaves
        {
            get { return _FechaEnvioLlaves; }
            set { _FechaEnvioLlaves = value; }
        }

        [DataMember, DataTableColumnAssignation("ImportePagadoDemandado")]
        public string ImportePagadoDemandado
        {
            get { return _ImportePagadoDemandado; }
            set { _ImportePagadoDemandado = value; }
        }

        /// <summary>
        /// PendDocumentacionAlquiler is paired with DocuAlquiler. Like most of the flag-like
        /// members here it is a string, not a bool, and nothing in this class limits the text it
        /// holds.
        /// </summary>
        [DataMember, DataTableColumnAssignation("DocuAlquiler")]
        public string PendDocumentacionAlquiler
        {
            get { return _PendDocumentacionAlquiler; }
            set { _PendDocumentacionAlquiler = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaBurofax")]
        public string FechaBuroFax
        {
            get { return _FechaBuroFax; }
            set { _FechaBuroFax = value; }
        }

        [DataMember, DataTableColumnAssignation("ResultadoBurofax")]
        public string ResultadoBuroFax
        {
            get { return _ResultadoBuroFax; }
            set { _ResultadoBuroFax = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaLanzamiento")]
        public DateTime FechaLanzamiento
        {
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento  = value; }
        }

        /// <summary>
        /// CodigoGestionRecuperacion has no nullable form, so a default instance reports 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CodigoGestionRecuperacion")]
        public int CodigoGestionRecuperacion
        {
            get { return _CodigoGestionRecuperacion; }
            set { _CodigoGestionRecuperacion = value; }
        }

        /// <summary>
        /// IncidenciaDatosBS is the only non-nullable bool property. Members such as NoColaboran or
        /// InteresadoComprar hold their answers as strings, and this class doesn't limit their
        /// content.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IncidenciaDatosBS")]
        public bool IncidenciaDatosBS
        {
            get { return _IncidenciaDatosBS; }
            set { _IncidenciaDatosBS = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaEnvioIncidencia")]
        public DateTime FechaEnvioIncidencia
        {
            get { return _FechaEnvioIncidencia; }
            set { _FechaEnvioIncidencia = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaEstadoIniciado")]
        public DateTime FechaEstadoIniciado
        {
            get { return _FechaEstadoIniciado; }
            set { _FechaEstadoIniciado = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaLimite")]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        /// <summary>
        /// FechaEstadoIniciado, FechaLimite and FechaFin use column strings equal to their property
        /// names, and all start at DateTime.MinValue.
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaFin")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// RealizadaEnPlazo is stored text, not worked out from FechaLimite or FechaFin. Nothing in
        /// this class compares those dates, so keeping the three consistent is up to whoever sets
        /// them.
        /// </summary>
        [DataMember, DataTableColumnAssignation("RealizadaEnPlazo")]
        public string RealizadaEnPlazo
        {
            get { return _RealizadaEnPlazo; }
            set { _RealizadaEnPlazo = value; }
        }

        [DataMember, DataTableColumnAssignation("ObservDireccionNoConcuerda")]
        public string ObservDireccionNoConcuerda
        {
            get { return _ObservDireccionNoConcuerda; }
            set { _ObservDireccionNoConcuerda = value; }
        }

        [DataMember, DataTableColumnAssignation("GestorBCNInformes")]
        public string GestorBCNInformes
        {
            get { return _GestorBCNInformes; }
            set { _GestorBCNInformes = value; }
        }

        [DataMember, DataTableColumnAssignation("DelegacionExterno")]
        public string DelegacionExterno
        {
            get { return _DelegacionExterno; }
            set { _DelegacionExterno = value; }
        }

        [DataMember, DataTableColumnAssignation("ImporteGestionInforme")]
        public string ImporteGestionInforme
        {
            get { return _ImporteGestionInforme; }
            set { _ImporteGestionInforme = value; }
        }

        /// <summary>
        /// ImporteGestionEV is decimal, so it starts at 0 and serializes as a number, while
        /// ImporteGestionInforme above is text. A zero here looks the same as an amount that was
        /// never set.
        /// </summary>
        [DataMember, DataTableColumnAssignation("ImporteGestionEV")]
        public decimal ImporteGestionEV
        {
            get { return _ImporteGestionEV; }
            set { _ImporteGestionEV = value; }
        }

        [DataMember, DataTableColumnAssignation("ObservacionesIncidencia")]
        public string ObservacionesIncidencia
        {
            get { return _ObservacionesIncidencia; }
            set { _ObservacionesIncidencia = value; }
        }

        [DataMember, DataTableColumnAssignation("InteresadoAlquiler")]
        public string InteresadoAlquiler
        {
            get { return _InteresadoAlquiler; }
            set { _InteresadoAlquiler = value; }
        }

        [DataMember, DataTableColumnAssignation("NoColaboran")]
        public string NoColaboran
        {
            get { return _NoColaboran; }
            set { _NoColaboran = value; }
        }

        [DataMember, DataTableColumnAssignation("OcupadaNegociacionEV")]
        public string OcupadaNegociacionEV
        {
            get { return _OcupadaNegociacionEV; }
            set { _OcupadaNegociacionEV = value; }
        }

        [DataMember, DataTableColumnAssignation("FirmadoAlquilerBS")]
        public string FirmadoAlquilerBS
        {
            get { return _FirmadoAlquilerBS; }
            set { _FirmadoAlquilerBS = value; }
        }

        [DataMember, DataTableColumnAssignation("InteresadoComprar")]
        public string InteresadoComprar
        {
            get { return _InteresadoComprar; }
            set { _InteresadoComprar = value; }
        }

        /// <summary>
        /// The underscore appears in the property name, the column string and therefore the
        /// serialized member name, so all three must change together if it is renamed.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EntregadaLlavesJuzgado_Banco")]
        public string EntregadaLlavesJuzgado_Banco
        {
            get { return _EntregadaLlavesJuzgado_Banco; }
            set { _EntregadaLlavesJuzgado_Banco = value; }
        }

        [DataMember, DataTableColumnAssignation("Remesa")]
        public string Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        [DataMember, DataTableColumnAssignation("UsuarioEstadoInforme")]
        public string UsuarioEstadoInforme
        {
            get { return _UsuarioEstadoInforme; }
            set { _UsuarioEstadoInforme = value; }
        }

        [DataMember, DataTableColumnAssignation("UsuarioSitNegociacion")]
        public string UsuarioSitNegociacion
        {
            get { return _UsuarioSitNegociacion; }
            set { _UsuarioSitNegociacion = value; }
        }
        
        /// <summary>
        /// RequiereLlaves and the properties after it use column strings identical to their
        /// property names.
        /// </summary>
        [DataMember, DataTableColumnAssignation("RequiereLlaves")]
        public string RequiereLlaves
        {
            get { return _RequiereLlaves; }
            set { _RequiereLlaves = value; }
        }
        [DataMember, DataTableColumnAssignation("TutorRecuperacion")]
        public string TutorRecuperacion
        {
            get { return _tutorRecuperacion; }
            set { _tutorRecuperacion = value; }
        }
        [DataMember, DataTableColumnAssignation("GestorRecuperacion")]
        public string GestorRecuperacion
        {
            get { return _gestorRecuperacion; }
            set { _gestorRecuperacion = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaFinRecuperacion")]
        public DateTime FechaFinRecuperacion
        {
            get { return _FechaFinRecuperacion; }
            set { _FechaFinRecuperacion = value; }
        }

        /// <summary>
        /// OTInforme and OTRecuperacion below are separate strings from OT, which is paired with
        /// INMID_GCR. Nothing here links the three or keeps them in step.
        /// </summary>
        [DataMember, DataTableColumnAssignation("OTInforme")]
        public string OTInforme
        {
            get { return _OTInforme; }
            set { _OTInforme = value; }
        }

        [DataMember, DataTableColumnAssignation("ReferenciaCatastral")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember, DataTableColumnAssignation("OTRecuperacion")]
        public string OTRecuperacion
        {
            get { return _OTRecuperacion; }
            set { _OTRecuperacion = value; }
        }

        [DataMember, DataTableColumnAssignation("ActaEntregaVoluntaria")]
        public string ActaEntregaVoluntaria
        {
            get { return _ActaEntregaVoluntaria; }
            set { _ActaEntregaVoluntaria = value; }
        }

        [DataMember, DataTableColumnAssignation("Recibi")]
        public string Recibi
        {
            get { return _Recibi; }
            set { _Recibi = value; }
        }

        /// <summary>
        /// The two attributes are on separate lines here, but the effect is the same as the
        /// combined form used elsewhere: DataMember plus a column string equal to the property
        /// name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("JustificanteLlaves")]
        public string JustificanteLlaves
        {
            get { return _JustificanteLlaves; }
            set { _JustificanteLlaves = value; }
        }


    }
}
