/*
 * Holds one request record as a flat set of private fields, each exposed through a public property
 * whose getter and setter read and write only that field; NombreUsuario is the one exception. The
 * [DataContract] and [DataMember] attributes make the properties the serialized members, and most
 * properties also carry a DataTableColumnAssignation attribute that names a data column. No setter
 * checks its value, so any integer, decimal, date or string, including null, is stored as given.
 * The only shared state is that NombreUsuario reads both _NombreUsuario and _ApellidosUsuario on
 * every get, so the order in which those two are set does not matter.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Under DataContract serialization only members marked [DataMember] are written, so the
    /// private fields below travel only through their properties. On deserialization
    /// DataContractSerializer creates the object without running the constructor or the field
    /// initializers. Any member missing from the incoming data is therefore left at its type
    /// default, such as null for a string, rather than the empty string set below.
    /// </summary>
    [DataContract]
    public class EntPeticionNotaSimpleModel
    {
        /// <summary>
        /// When the object is built with the constructor, numeric fields start at zero and string
        /// fields at the empty string, so a fresh instance reads as 0 or "" rather than null; code
        /// that tests whether a member is unset must compare against these values.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        private int _CodigoFinca = 0;
        private int _TipoSolicitud = 0;
        private int _EstadoSolicitud = 0;
        private int _CodigoUsuario = 0;
        private string _NombreUsuario = "";
        private string _TipoPersona = "";
        private string _DNITitular = "";
        private string _NombreTitular = "";
        private string _ProductoSolicitado = "";
        private string _IndicadorResumen = "";
        private string _TipoRespuesta = "";
        private string _IndicadorFincas = "";
        private int _NumeroMaximoFincas = 0;
        private string _DireccionFinca = "";
        private string _MunicipioFinca = "";
        private string _CPFinca = "";
        private string _INEProvincia = "";
        private string _LocalidadRegistro = "";
        private int _NumeroRegistro = 0;
        private string _Finca = "";
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";
        private string _Observaciones = "";
        /// <summary>
        /// Dates start at DateTime.MinValue rather than a nullable value, so an unset date can only
        /// be recognised by comparing it with DateTime.MinValue. The same holds for FechaRecepcion,
        /// FechaIncidencia, FechaAprobacion and FechaDenegacion.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private DateTime _FechaIncidencia = DateTime.MinValue;
        private string _Email = "";
        private string _CodigoReferencia = "";
        /// <summary>
        /// Amounts use decimal, so arithmetic and comparisons on them keep exact base-ten digits
        /// with no binary floating-point rounding; ValorEscriturado and ImporteReal are stored the
        /// same way.
        /// </summary>
        private decimal _Importe = 0;
        private string _NumeroBanco = "";
        private string _IDUFIR = "";
        private int _CodigoDocumento = 0;
        private string _CodigoOficina = "";
        private int _CodigoProcedencia = 0;
        private decimal _ValorEscriturado = 0;
        private string _Seccion = "";
        private int _CodigoProveedor = 0;
        private string _MotivoIncidencia = "";
        private string _Localizador = "";
        private string _Subfinca = "";
        private string _Duplicado = "";
        private int _CodigoUnidadPoblacional = 0;
        private decimal _ImporteReal = 0;
        private int _SolicitarImporteAdquisicion = 0;
        private int _TipoLocalizacion = 0;
        private string _NumeroInscripcion = "";
        private string _Apellido1Titular = "";
        private string _Apellido2Titular = "";
        private int _TipoTitular = 0;
        private int _TipoCertificacion = 0;
        private string _InteresadoCIF = "";
        private string _InteresadoRazonSocial = "";
        private string _ReferenciaCatastral = "";
        private string _SolucionIncidencia = "";
        private int _SubtipoSolicitud = 0;
        private DateTime _FechaAprobacion = DateTime.MinValue;
        private DateTime _FechaDenegacion = DateTime.MinValue;        
        private int _RestriccionGeograficaTipo = 0;
        private int _RestriccionGeograficaIdEntidad = 0;
        private string _ApellidosUsuario = "";
        private string _DescripcionTipoNota = "";
        private int _TipoNotaUrgente = 0;
        private int _ExtraerDatos = 0;
        private string _Usuario = "";
        private string _DescripcionProveedor = "";
        private string _HorasTranscurridas = "";
        private string _DiasTranscurridos = "";
        private string _Procedencia = "";
        private string _UnidadPoblacional = "";
        /// <summary>
        /// Seleccionado starts false, and its property has no column tag, so it changes only when
        /// code or incoming serialized data sets it.
        /// </summary>
        private bool _Seleccionado = false;       

        /// <summary>
        /// The empty constructor leaves every field at the initial value given in its declaration;
        /// DataContract deserialization does not call it.
        /// </summary>
        public EntPeticionNotaSimpleModel(){}

        /// <summary>
        /// With no Name given, [DataMember] uses the property name as the serialized name, so
        /// renaming a property changes the data contract even if its column tag stays the same.
        /// Attribute order on a property has no effect, so the two attributes appear in either
        /// order below with the same meaning.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PNSCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("PNSDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("PNSCODEXP")]
        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSNUMEXP")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSCODNOT")]
        public int CodigoFinca
        {
            get { return _CodigoFinca; }
            set { _CodigoFinca = value; }
        }
        [DataTableColumnAssignation("PNSTIPSOL")]
        [DataMember]
        public int TipoSolicitud
        {
            get { return _TipoSolicitud; }
            set { _TipoSolicitud = value; }
        }
        /// <summary>
        /// EstadoSolicitud is a plain int; the setter accepts any value in any sequence, and no
        /// transition between states is checked here.
        /// </summary>
        [DataTableColumnAssignation("PNSESTSOL")]
        [DataMember]
        public int EstadoSolicitud
        {
            get { return _EstadoSolicitud; }
            set { _EstadoSolicitud = value; }
        }
        [DataTableColumnAssignation("PNSCODUSU")]
        [DataMember]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        /// <summary>
        /// The column tag sits on the property whose getter builds combined text, so anything that
        /// reads NombreUsuario back gets the name joined with the surnames, not the bare stored
        /// value.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMBRE")]
        [DataMember]
        public string NombreUsuario
        {
            // The display name is the stored name plus a space and the user's surnames, unless the
            // surnames already occur anywhere in the stored name. With "Ana" and "Ruiz Gil" this
            // returns "Ana Ruiz Gil". Reading that value back through the setter and getting it
            // again returns it unchanged, because the surnames are now contained, so a round trip
            // through a service does not repeat them. The test is a case-sensitive substring
            // match, not a word match: with name "Ana" and surnames "An" it returns just "Ana".
            // Empty surnames are always contained, so the name comes back alone. A null name comes
            // back as null, and null surnames leave the name alone.
            get { return _NombreUsuario == null || _ApellidosUsuario == null || _NombreUsuario.Contains(_ApellidosUsuario) ? _NombreUsuario : String.Format("{0} {1}", _NombreUsuario, _ApellidosUsuario); }
            // The setter stores the given text unchanged. If that text does not contain the
            // current surnames, the next get appends them: setting "Luis" while ApellidosUsuario
            // is "Ruiz Gil" reads back as "Luis Ruiz Gil".
            set { _NombreUsuario = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSTIPPER")]
        public string TipoPersona
        {
            get { return _TipoPersona; }
            set { _TipoPersona = value; }
        }
        [DataTableColumnAssignation("PNSCIFNIF")]
        [DataMember]
        public string DNITitular
        {
            get { return _DNITitular; }
            set { _DNITitular = value; }
        }
        [DataTableColumnAssignation("PNSNOMBRE")]
        [DataMember]
        public string NombreTitular
        {
            get { return _NombreTitular; }
            set { _NombreTitular = value; }
        }
        [DataTableColumnAssignation("PNSPRODUC")]
        [DataMember]
        public string ProductoSolicitado
        {
            get { return _ProductoSolicitado; }
            set { _ProductoSolicitado = value; }
        }
        [DataTableColumnAssignation("PNSINDRES")]
        [DataMember]
        public string IndicadorResumen
        {
            get { return _IndicadorResumen; }
            set { _IndicadorResumen = value; }
        }
        [DataTableColumnAssignation("PNSTIPRES")]
        [DataMember]
        public string TipoRespuesta
        {
            get { return _TipoRespuesta; }
            set { _TipoRespuesta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSINDFIN")]
        public string IndicadorFincas
        {
            get { return _IndicadorFincas; }
            set { _IndicadorFincas = value; }
        }
        [DataTableColumnAssignation("PNSMAXFIN")]
        [DataMember]
        public int NumeroMaximoFincas
        {
            get { return _NumeroMaximoFincas; }
            set { _NumeroMaximoFincas = value; }
        }
        [DataTableColumnAssignation("PNSDIRECC")]
        [DataMember]
        public string DireccionFinca
        {
            get { return _DireccionFinca; }
            set { _DireccionFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSMUNICI")]
        public string MunicipioFinca
        {
            get { return _MunicipioFinca; }
            set { _MunicipioFinca = value; }
        }
        /// <summary>
        /// The postal code is kept as a string, so leading zeros survive; "08001" stays "08001",
        /// whereas an int would hold 8001.
        /// </summary>
        [DataTableColumnAssignation("PNSCODPOS")]
        [DataMember]
        public string CPFinca
        {
            get { return _CPFinca; }
            set { _CPFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSPROVIN")]
        public string INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSLOCREG")]
        public string LocalidadRegistro
        {
            get { return _LocalidadRegistro; }
            set { _LocalidadRegistro = value; }
        }
        [DataTableColumnAssignation("PNSNUMREG")]
        [DataMember]
        public int NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }
        /// <summary>
        /// Finca, Tomo, Libro, Folio and Seccion are strings and keep any leading zeros or letters
        /// exactly as set, unlike NumeroRegistro above, which is an int.
        /// </summary>
        [DataTableColumnAssignation("PNSDATFIN")]
        [DataMember]
        public string Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSDATTOM")]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSDATLIB")]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }
        [DataTableColumnAssignation("PNSDATFOL")]
        [DataMember]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [DataTableColumnAssignation("PNSFECSOL")]
        [DataMember]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSFECREC")]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSFECINC")]
        public DateTime FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }
        [DataTableColumnAssignation("PNSEMASOL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSCODREF")]
        public string CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        /// <summary>
        /// Importe and ImporteReal are separate stored values, and neither property reads or
        /// updates the other.
        /// </summary>
        [DataTableColumnAssignation("PNSIMPCAR")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSREFBAN")]
        public string NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }
        [DataTableColumnAssignation("PNSIDUFIR")]
        [DataMember]
        public string IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSCODOFI")]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataTableColumnAssignation("PNSVALESC")]
        [DataMember]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSDATSEC")]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSTITAP1")]
        public string Apellido1Titular
        {
            get { return _Apellido1Titular; }
            set { _Apellido1Titular = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSTITAP2")]
        public string Apellido2Titular
        {
            get { return _Apellido2Titular; }
            set { _Apellido2Titular = value; }
        }
        /// <summary>
        /// ApellidosUsuario feeds the NombreUsuario getter as well as its own. Assigning it after
        /// NombreUsuario has been read changes every later read of NombreUsuario, but it never
        /// alters the stored text in _NombreUsuario.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMLAPELLI")]
        public string ApellidosUsuario
        {
            get { return _ApellidosUsuario; }
            set { _ApellidosUsuario = value; }
        }
        [DataTableColumnAssignation("PNSCODPRV")]
        [DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        /// <summary>
        /// This and the next four tagged properties use column names that start with prefixes other
        /// than PNS (TIN, USU and PRV). The same is true of EMLNOMBRE and EMLAPELLI above and of
        /// PRONOMBRE and UNINOMBRE further down, while every other tag starts with PNS.
        /// </summary>
        [DataTableColumnAssignation("TINNOMBRE")]
        [DataMember]
        public string DescripcionTipoNota
        {
            get { return _DescripcionTipoNota; }
            set { _DescripcionTipoNota = value; }
        }
        /// <summary>
        /// TipoNotaUrgente and ExtraerDatos are held as int, not bool, so any integer is kept; this
        /// class gives no meaning to particular values. SolicitarImporteAdquisicion below is stored
        /// the same way.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TINURGENT")]
        public int TipoNotaUrgente
        {
            get { return _TipoNotaUrgente; }
            set { _TipoNotaUrgente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TINEXTDAT")]
        public int ExtraerDatos
        {
            get { return _ExtraerDatos; }
            set { _ExtraerDatos = value; }
        }
        [DataTableColumnAssignation("USUNOMBRE")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRVNOMBRE")]
        public string DescripcionProveedor
        {
            get { return _DescripcionProveedor; }
            set { _DescripcionProveedor = value; }
        }
        /// <summary>
        /// MotivoIncidencia and SolucionIncidencia are independent strings; setting one does not
        /// clear or change the other, or FechaIncidencia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PNSMOTINC")]
        public string MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSINCSOL")]
        public string SolucionIncidencia
        {
            get { return _SolucionIncidencia; }
            set { _SolucionIncidencia = value; }
        }
        [DataTableColumnAssignation("PNSLOCALI")]
        [DataMember]
        public string Localizador
        {
            get { return _Localizador; }
            set { _Localizador = value; }
        }
        [DataTableColumnAssignation("PNSSUBFIN")]
        [DataMember]
        public string Subfinca
        {
            get { return _Subfinca; }
            set { _Subfinca = value; }
        }
        [DataTableColumnAssignation("PNSDUPLIC")]
        [DataMember]
        public string Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSUNIPOB")]
        public int CodigoUnidadPoblacional
        {
            get { return _CodigoUnidadPoblacional; }
            set { _CodigoUnidadPoblacional = value; }
        }
        [DataTableColumnAssignation("PNSIMPREA")]
        [DataMember]
        public decimal ImporteReal
        {
            get { return _ImporteReal; }
            set { _ImporteReal = value; }
        }
        [DataTableColumnAssignation("PNSIMPADQ")]
        [DataMember]
        public int SolicitarImporteAdquisicion
        {
            get { return _SolicitarImporteAdquisicion; }
            set { _SolicitarImporteAdquisicion = value; }
        }
        [DataTableColumnAssignation("PNSTIPLOC")]
        [DataMember]
        public int TipoLocalizacion
        {
            get { return _TipoLocalizacion; }
            set { _TipoLocalizacion = value; }
        }
        [DataTableColumnAssignation("PNSDATINS")]
        [DataMember]
        public string NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }
        [DataTableColumnAssignation("PNSTIPTIT")]
        [DataMember]
        public int TipoTitular
        {
            get { return _TipoTitular; }
            set { _TipoTitular = value; }
        }
        /// <summary>
        /// Seleccionado, DiasTranscurridos and HorasTranscurridas are the only properties that have
        /// [DataMember] but no column tag, so they are serialized but carry no column name.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        /// <summary>
        /// The elapsed days and hours are plain stored strings. Nothing in this class derives them
        /// from FechaSolicitud or any other date, so they hold whatever the code that sets them
        /// wrote, or "" by default.
        /// </summary>
        [DataMember]
        public string DiasTranscurridos
        {
            get { return _DiasTranscurridos;}
            set { _DiasTranscurridos = value; }
        }
        [DataMember]
        public string HorasTranscurridas
        {
            get { return _HorasTranscurridas; }
            set { _HorasTranscurridas = value; }
        }
        [DataTableColumnAssignation("PNSTIPCER")]
        [DataMember]
        public int TipoCertificacion
        {
            get { return _TipoCertificacion; }
            set { _TipoCertificacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSNIFSOL")]
        public string InteresadoCIF
        {
            get { return _InteresadoCIF; }
            set { _InteresadoCIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSNOMSOL")]
        public string InteresadoRazonSocial
        {
            get { return _InteresadoRazonSocial; }
            set { _InteresadoRazonSocial = value; }
        }
        [DataTableColumnAssignation("PNSREFCAT")]
        [DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        /// <summary>
        /// Procedencia and UnidadPoblacional are strings kept apart from the numeric
        /// CodigoProcedencia and CodigoUnidadPoblacional; no property keeps a name in step with its
        /// code.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("UNINOMBRE")]
        public string UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }
        /// <summary>
        /// SubtipoSolicitud is a separate int from TipoSolicitud, and the class does not check that
        /// one fits the other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PNSSUBCER")]
        public int SubtipoSolicitud
        {
            get { return _SubtipoSolicitud; }
            set { _SubtipoSolicitud = value; }
        }
        /// <summary>
        /// FechaAprobacion and FechaDenegacion are stored independently and default to
        /// DateTime.MinValue; the class does not relate them to each other or to EstadoSolicitud.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PNSAPRCER")]
        public DateTime FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PNSDENCER")]
        public DateTime FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }

        /// <summary>
        /// RestriccionGeograficaTipo and RestriccionGeograficaIdEntidad are two plain ints stored
        /// side by side; no code here checks that they are set together or that either is non-zero.
        /// </summary>
        [DataTableColumnAssignation("PNSGEOTIP")]
        [DataMember]
        public int RestriccionGeograficaTipo
        {
            get { return _RestriccionGeograficaTipo; }
            set { _RestriccionGeograficaTipo = value; }
        }
        [DataTableColumnAssignation("PNSGEOCOD")]
        [DataMember]
        public int RestriccionGeograficaIdEntidad
        {
            get { return _RestriccionGeograficaIdEntidad; }
            set { _RestriccionGeograficaIdEntidad = value; }
        }

    }
}
