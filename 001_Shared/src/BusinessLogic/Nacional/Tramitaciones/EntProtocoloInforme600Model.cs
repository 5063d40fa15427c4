/*
 * Holds one flat record of a liquidation form with its protocol, case file, notary, registry
 * office and bank-account data, plus four child collections. It does nothing beyond storing and
 * returning values. Each value lives in a private field with a starting default and is exposed
 * through a get/set pair that neither validates nor transforms it, so properties can be set in any
 * order and read back exactly as written. Most properties carry both a column-name tag and a
 * DataMember mark, so one object can be filled from tabular data and also passed through
 * data-contract serialization. The child lists and the main-asset description carry only the
 * DataMember mark, and the selection flag carries neither.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Serializable lets runtime field serialization copy every private field, including
    /// _MultiSeleccion, while DataContract limits data-contract serialization to members marked
    /// DataMember. The two paths therefore carry different data: MultiSeleccion survives the first
    /// but is dropped by the second.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProtocoloInforme600Model
    {


        /// <summary>
        /// Strings start as "" and numbers as 0, so a newly constructed instance never returns a
        /// null string. DataContractSerializer creates objects without running field initializers,
        /// so a member absent from incoming data leaves its field null or zero rather than these
        /// defaults; code reading deserialized instances should allow for null strings and lists.
        /// </summary>
        private string _Delegacion = "";
        private decimal _Codigo = 0;

        private string _Referencia = "";
        /// <summary>
        /// TipoImpuesto is a double, like Porcentaje, while the money amounts such as
        /// ImporteLiquidacion, BaseImponible, TotalAIngresar, Cuota and ImporteTasacion are
        /// decimal. Moving a value between the two groups needs an explicit cast, and converting a
        /// decimal to double can lose exact decimal digits.
        /// </summary>
        private double _TipoImpuesto = 0;
        private string _CodigoDelegacionTerritorial = "";
        private string _NombreDelegacionTerritorial = "";
        private string _TipoDocumentoPublico = "";
        private string _TipoExento = "";
        private string _CodigoExencion = "";
        private string _LiquidacionComplementaria = "";
        private string _NumeroPrimeraLiquidacion = "";
        private decimal _ImporteLiquidacion = 0;
        private decimal _BaseImponible = 0;
        private decimal _Reduccion = 0;
        private decimal _BonificacionCuota = 0;
        private decimal _RecargoLiquidacion = 0;
        private decimal _InteresesDemoraLiquidacion = 0;
        private decimal _TotalAIngresar = 0;
        private decimal _CodigoProtocolo = 0;
        private string _Documento = "";
        private double _Porcentaje = 0;
        private string _TipoOperacionJudicial = "";
        private int _CodigoRegistro = 0;
        private string _NoSujetos = "";
        private decimal _CodigoConcepto = 0;
        private decimal _CodigoDesglose = 0;
        private string _CodigoLiquidacion = "";
        private string _ReferenciaA9 = "";
        private int _FichaNotarial = 0;
        private string _TipoDocumentoAdministrativo = "";
        private int _TipoTarifa = 0;
        private int _CodigoTipoImpositivo = 0;
        /// <summary>
        /// The bank account is kept as four separate strings for entity, office, control and
        /// account. Nothing here joins them, checks their lengths or verifies the control part, so
        /// whatever is assigned is stored unchanged.
        /// </summary>
        private string _NumeroCuentaEntidad = "";
        private string _NumeroCuentaOficina = "";
        private string _NumeroCuentaControl = "";
        private string _NumeroCuentaCuenta = "";
        /// <summary>
        /// These two are nullable so that "never set" (null) is distinct from 0, which the property
        /// documentation assigns to the first presentation state.
        /// </summary>
        private int? _CodigoEstadoPresentacion = null;
        private int? _CodigoUsuarioPresentacion = null;
        private string _IdentificadorExterno = "";
        private string _ExpedienteExterno = "";
        /// <summary>
        /// The request, reception and complementary-liquidation dates are nullable and use null for
        /// "no date". FechaEscritura and FechaLimiteHacienda below are not nullable and use
        /// DateTime.MinValue instead, so a missing-date check must take a different form for each
        /// group.
        /// </summary>
        private DateTime? _FechaSolicitud = null;
        private DateTime? _FechaRecepcion = null;
        private string _MotivoError = "";
        private DateTime? _FechaLiquidacionComplementaria = null;
        private string _CodigoOficinaLiquidadora = "";
        private string _OficinaLiquidadora = "";

        

        private string _NumeroProtocolo = "";
        private string _NumeroExpediente = "";
        private decimal _CodigoExpediente = 0;
        private string _NombreNotario = "";
        private string _NIFNotario = "";
        /// <summary>
        /// DateTime.MinValue is the unset marker for this non-nullable date. A test such as
        /// FechaEscritura == DateTime.MinValue detects a value that was never assigned; a null
        /// check cannot.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private decimal _NumeroOficinaRegistro = 0;
        private string _NombreOficinaRegistro = "";
        private DateTime _FechaLimiteHacienda = DateTime.MinValue;
        private string _EstadoExpediente = "";
        private string _Juzgado = "";
        private string _OrganismoOficial = "";
        private decimal _ImporteTasacion = 0;
        private decimal _CodigoProtocoloRegistro = 0;
        private int _CodigoOficinaRegistro = 0;
        private int _CodigoProcedencia = 0;
        /// <summary>
        /// Null here means no identifier is known. The internal liquidation-office code two lines
        /// below is a plain int and defaults to 0 instead.
        /// </summary>
        private int? _CodigoSkynetNotario = null;
        private int _CodigoInternoOficinaLiquidadora = 0;



        /// <summary>
        /// This flag has no column tag and no DataMember mark, so it never appears in data-contract
        /// output and is not associated with any column.
        /// </summary>
        private bool _MultiSeleccion = false;

        /// <summary>
        /// The lists are created up front so callers can Add to a new instance straight away. The
        /// getters hand out the same list object, so changes made through them alter this model
        /// directly.
        /// </summary>
        private List<EntTransmitenteModel> _Transmitentes = new List<EntTransmitenteModel>();
        private List<EntPasivoModel> _Pasivos = new List<EntPasivoModel>();
        private List<EntBienModel> _Bienes = new List<EntBienModel>();
        private List<EntFicheroExtraModel> _FicherosExtra = new List<EntFicheroExtraModel>();
        /// <summary>
        /// The main-asset description is stored on its own and is not derived from Bienes;
        /// replacing or editing the asset list leaves this text unchanged.
        /// </summary>
        private string _DescripcionBienPrincipal = "";
        private decimal _Cuota = 0;

        /// <summary>
        /// The tag records the column name associated with the property. The accessor performs no
        /// conversion, so any adaptation between the column's stored value and the property type
        /// happens outside this class.
        /// </summary>
        [DataTableColumnAssignation("INFDELEGA")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("INFCODINT")]
        [DataMember()]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// DataMember is used with no Name or Order, so the serialized element name equals the
        /// property name and members are written in alphabetical order, regardless of the order
        /// they appear here. Renaming a property therefore changes its name in serialized data.
        /// </summary>
        [DataTableColumnAssignation("CONCODINT")]
        [DataMember()]
        public decimal CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        /// <summary>
        /// Referencia and ReferenciaA9 are tied to different columns and are stored independently;
        /// setting one does not affect the other.
        /// </summary>
        [DataTableColumnAssignation("INF600REF")]
        [DataMember()]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        [DataTableColumnAssignation("INFLIQTIM")]
        [DataMember()]
        public double TipoImpuesto
        {
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }
        [DataTableColumnAssignation("INFCODADM")]
        [DataMember()]
        public string CodigoDelegacionTerritorial
        {
            get { return _CodigoDelegacionTerritorial; }
            set { _CodigoDelegacionTerritorial = value; }
        }
        [DataTableColumnAssignation("INFOFIDEL")]
        [DataMember()]
        public string NombreDelegacionTerritorial
        {
            get { return _NombreDelegacionTerritorial; }
            set { _NombreDelegacionTerritorial = value; }
        }
        [DataTableColumnAssignation("INFDOCPUB")]
        [DataMember()]
        public string TipoDocumentoPublico
        {
            get { return _TipoDocumentoPublico; }
            set { _TipoDocumentoPublico = value; }
        }
        [DataTableColumnAssignation("INFLIQEXE")]
        [DataMember()]
        public string TipoExento
        {
            get { return _TipoExento; }
            set { _TipoExento = value; }
        }
        [DataTableColumnAssignation("INFLIQCEX")]
        [DataMember()]
        public string CodigoExencion
        {
            get { return _CodigoExencion; }
            set { _CodigoExencion = value; }
        }
        [DataTableColumnAssignation("INFLIQAUT")]
        [DataMember()]
        public string LiquidacionComplementaria
        {
            get { return _LiquidacionComplementaria; }
            set { _LiquidacionComplementaria = value; }
        }
        /// <summary>
        /// The first-liquidation number, its amount in ImporteLiquidacion, the complementary flag
        /// in LiquidacionComplementaria and its date in FechaLiquidacionComplementaria are four
        /// separate values. Nothing here keeps them consistent with one another.
        /// </summary>
        [DataTableColumnAssignation("INFAUT1AU")]
        [DataMember()]
        public string NumeroPrimeraLiquidacion
        {
            get { return _NumeroPrimeraLiquidacion; }
            set { _NumeroPrimeraLiquidacion = value; }
        }
        [DataTableColumnAssignation("INFAUTIMP")]
        [DataMember()]
        public decimal ImporteLiquidacion
        {
            get { return _ImporteLiquidacion; }
            set { _ImporteLiquidacion = value; }
        }
        [DataTableColumnAssignation("INFBASIMP")]
        [DataMember()]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        [DataTableColumnAssignation("INFLIQRED")]
        [DataMember()]
        public decimal Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }
        [DataTableColumnAssignation("INFLIQBCU")]
        [DataMember()]
        public decimal BonificacionCuota
        {
            get { return _BonificacionCuota; }
            set { _BonificacionCuota = value; }
        }
        [DataTableColumnAssignation("INFLIQREC")]
        [DataMember()]
        public decimal RecargoLiquidacion
        {
            get { return _RecargoLiquidacion; }
            set { _RecargoLiquidacion = value; }
        }
        [DataTableColumnAssignation("INFLIQINT")]
        [DataMember()]
        public decimal InteresesDemoraLiquidacion
        {
            get { return _InteresesDemoraLiquidacion; }
            set { _InteresesDemoraLiquidacion = value; }
        }
        /// <summary>
        /// TotalAIngresar is stored as assigned and is never computed from BaseImponible,
        /// Reduccion, BonificacionCuota, RecargoLiquidacion or InteresesDemoraLiquidacion. Callers
        /// that change any of those must also update this total themselves.
        /// </summary>
        [DataTableColumnAssignation("INFLIQTOT")]
        [DataMember()]
        public decimal TotalAIngresar
        {
            get { return _TotalAIngresar; }
            set { _TotalAIngresar = value; }
        }
        [DataTableColumnAssignation("INFPROCOD")]
        [DataMember()]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataTableColumnAssignation("DESCODINT")]
        [DataMember()]
        public decimal CodigoDesglose
        {
            get { return _CodigoDesglose; }
            set { _CodigoDesglose = value; }
        }
        [DataTableColumnAssignation("INFDOCUMT")]
        [DataMember()]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [DataTableColumnAssignation("INFPORDES")]
        [DataMember()]
        public double Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        [DataTableColumnAssignation("INFDOCJUD")]
        [DataMember()]
        public string TipoOperacionJudicial
        {
            get { return _TipoOperacionJudicial; }
            set { _TipoOperacionJudicial = value; }
        }
        /// <summary>
        /// CodigoRegistro is an int tied to INFCODREG. It is separate from the registry values
        /// NumeroOficinaRegistro (decimal), CodigoProtocoloRegistro (decimal) and
        /// CodigoOficinaRegistro (int), each of which maps to its own column.
        /// </summary>
        [DataTableColumnAssignation("INFCODREG")]
        [DataMember()]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [DataTableColumnAssignation("INFDOCADM")]
        [DataMember()]
        public string TipoDocumentoAdministrativo
        {
            get { return _TipoDocumentoAdministrativo; }
            set { _TipoDocumentoAdministrativo = value; }
        }
        [DataTableColumnAssignation("INFTIPTAR")]
        [DataMember()]
        public int TipoTarifa
        {
            get { return _TipoTarifa; }
            set { _TipoTarifa = value; }
        }
        [DataTableColumnAssignation("INFTIPIMT")]
        [DataMember()]
        public int CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }
        [DataTableColumnAssignation("INGCTAENT")]
        [DataMember()]
        public string NumeroCuentaEntidad
        {
            get { return _NumeroCuentaEntidad; }
            set { _NumeroCuentaEntidad = value; }
        }
        [DataTableColumnAssignation("INGCTAOFI")]
        [DataMember()]
        public string NumeroCuentaOficina
        {
            get { return _NumeroCuentaOficina; }
            set { _NumeroCuentaOficina = value; }
        }
        [DataTableColumnAssignation("INGCTA_DC")]
        [DataMember()]
        public string NumeroCuentaControl
        {
            get { return _NumeroCuentaControl; }
            set { _NumeroCuentaControl = value; }
        }
        [DataTableColumnAssignation("INGCTACTA")]
        [DataMember()]
        public string NumeroCuentaCuenta
        {
            get { return _NumeroCuentaCuenta; }
            set { _NumeroCuentaCuenta = value; }
        }
        /// <summary>
        /// The multi-line accessor bodies here behave exactly like the one-line ones elsewhere: a
        /// plain read and a plain write of the backing field.
        /// </summary>
        [DataTableColumnAssignation("PRONUMPRO")]
        [DataMember()]
        public string NumeroProtocolo
        {
            get
            {
                return _NumeroProtocolo;
            }
            set
            {
                _NumeroProtocolo = value;
            }
        }
        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember()]
        public string NumeroExpediente
        {
            get
            {
                return _NumeroExpediente;
            }
            set
            {
                _NumeroExpediente = value;
            }
        }
        [DataTableColumnAssignation("EXPCODINT")]
        [DataMember()]
        public decimal CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }
        [DataTableColumnAssignation("NOTNOMBRE")]
        [DataMember()]
        public string NombreNotario
        {
            get { return _NombreNotario; }
            set { _NombreNotario = value; }
        }
        [DataTableColumnAssignation("NOTNUMNIF")]
        [DataMember()]
        public string NIFNotario
        {
            get { return _NIFNotario; }
            set { _NIFNotario = value; }
        }
        /// <summary>
        /// The getter returns DateTime.MinValue until a date has been assigned.
        /// </summary>
        [DataTableColumnAssignation("PROFECESC")]
        [DataMember()]
        public DateTime FechaEscritura
        {
            get
            {
                return _FechaEscritura;
            }
            set
            {
                _FechaEscritura = value;
            }
        }
        /// <summary>
        /// The registry office number is held as a decimal, while CodigoOficinaRegistro further
        /// down is an int; values copied between them need a cast.
        /// </summary>
        [DataTableColumnAssignation("REGNUMREG")]
        [DataMember()]
        public decimal NumeroOficinaRegistro
        {
            get

            {
                return _NumeroOficinaRegistro;
            }

            set

            {
                _NumeroOficinaRegistro = value;
            }
        }
        [DataTableColumnAssignation("REGNOMBRE")]
        [DataMember()]
        public string NombreOficinaRegistro
        {
            get
            {
                return _NombreOficinaRegistro;
            }
            set
            {
                _NombreOficinaRegistro = value;
            }
        }
        [DataTableColumnAssignation("INFLIQSUJ")]
        [DataMember()]
        public string NoSujetos
        {
            get { return _NoSujetos; }
            set { _NoSujetos = value; }
        }
        /// <summary>
        /// Like FechaEscritura, this limit date reads as DateTime.MinValue when it was never set,
        /// so a comparison against other dates will treat an unset limit as the earliest possible
        /// date.
        /// </summary>
        [DataTableColumnAssignation("HACFECLIM")]
        [DataMember()]
        public DateTime FechaLimiteHacienda
        {
            get { return _FechaLimiteHacienda; }
            set { _FechaLimiteHacienda = value; }
        }
        [DataTableColumnAssignation("INFREFEA9")]
        [DataMember()]
        public string ReferenciaA9
        {
            get { return _ReferenciaA9; }
            set { _ReferenciaA9 = value; }
        }
        [DataTableColumnAssignation("INFFICNOT")]
        [DataMember()]
        public int FichaNotarial
        {
            get { return _FichaNotarial; }
            set { _FichaNotarial = value; }
        }
        /// <summary>
        /// The child collections have no column tag, so they are part of the serialized form but
        /// are not tied to any column. They stay empty on a new instance until filled separately.
        /// </summary>
        [DataMember()]
        public List<EntTransmitenteModel> Transmitentes
        {
            get { return _Transmitentes; }
            set { _Transmitentes = value; }
        }
        /// <summary>
        /// The setter replaces the list reference without copying it, and it also accepts null,
        /// after which reading Pasivos returns null instead of an empty list.
        /// </summary>
        [DataMember()]
        public List<EntPasivoModel> Pasivos
        {
            get { return _Pasivos; }
            set { _Pasivos = value; }
        }
        [DataMember()]
        public List<EntBienModel> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }
        [DataMember()]
        public List<EntFicheroExtraModel> FicherosExtra
        {
            get { return _FicherosExtra; }
            set { _FicherosExtra = value; }
        }
        /// <summary>
        /// This description is serialized but has no column tag, so it has to be assigned directly.
        /// </summary>
        [DataMember()]
        public string DescripcionBienPrincipal
        {
            get { return _DescripcionBienPrincipal; }
            set { _DescripcionBienPrincipal = value; }
        }
        [DataTableColumnAssignation("EXPESTAT")]
        [DataMember()]
        public string EstadoExpediente
        {
            get { return _EstadoExpediente; }
            set { _EstadoExpediente = value; }
        }
        [DataTableColumnAssignation("INFLIQCOD")]
        [DataMember()]
        public string CodigoLiquidacion
        {
            get { return _CodigoLiquidacion; }
            set { _CodigoLiquidacion = value; }
        }
        [DataTableColumnAssignation("JUZNOMBRE")]
        [DataMember()]
        public string Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }
        [DataTableColumnAssignation("ORGNOMBRE")]
        [DataMember()]
        public string OrganismoOficial
        {
            get { return _OrganismoOficial; }
            set { _OrganismoOficial = value; }
        }
        [DataTableColumnAssignation("NOTTASIMT")]
        [DataMember()]
        public decimal ImporteTasacion
        {
            get { return _ImporteTasacion; }
            set { _ImporteTasacion = value; }
        }
        [DataTableColumnAssignation("REGCODINT")]
        [DataMember()]
        public decimal CodigoProtocoloRegistro
        {
            get { return _CodigoProtocoloRegistro; }
            set { _CodigoProtocoloRegistro = value; }
        }
        [DataTableColumnAssignation("REGNUMINT")]
        [DataMember()]
        public int CodigoOficinaRegistro
        {
            get { return _CodigoOficinaRegistro; }
            set { _CodigoOficinaRegistro = value; }
        }
        /// <summary>
        /// Cuota is stored apart from TotalAIngresar and the other amounts and is not derived from
        /// them.
        /// </summary>
        [DataTableColumnAssignation("INFCUOTA")]
        [DataMember()]
        public decimal Cuota
        {
            get { return _Cuota; }
            set { _Cuota = value; }
        }
        /// <summary>
        /// The flag is usable only on the live object: data-contract serialization omits it, and it
        /// has no associated column.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        /// <summary>
        /// Identifica el estado del envio GESTHA. 
        /// 0=>A presentar
        /// 1=>En proceso. Este valor se asigna si la operación de procesado todavia no finalizó
        /// 2=>Presentado. Modelo 600 ya ha sido presentado con exito en hacienda
        /// 3=>Borrado. Modelo 600 colgado de una referencia que fue eliminada
        /// </summary>
        [DataTableColumnAssignation("INFCODEST")]
        [DataMember()]
        public int? CodigoEstadoPresentacion
        {
            // The setter accepts any int or null without checking it against the listed states, so
            // state transitions are not enforced here.
            get { return _CodigoEstadoPresentacion; }
            set { _CodigoEstadoPresentacion = value; }
        }
        /// <summary>
        /// Identifica el Identificador del usuario que envió el 600 a Gestha.
        /// </summary>
        [DataTableColumnAssignation("INFUSU600")]
        [DataMember()]
        public int? CodigoUsuarioPresentacion
        {
            // Null means no presenting user has been recorded; 0 is a distinct, assigned value.
            get { return _CodigoUsuarioPresentacion; }
            set { _CodigoUsuarioPresentacion = value; }
        }
        /// <summary>
        /// Identificador del fichero enviado en el webservice
        /// </summary>
        [DataTableColumnAssignation("INFIDEXTE")]
        [DataMember()]
        public string IdentificadorExterno
        {
            get { return _IdentificadorExterno; }
            set { _IdentificadorExterno = value; }
        }
        /// <summary>
        /// Identificador que devuelve el webservice de Gestha
        /// </summary>
        [DataTableColumnAssignation("INFEXPEXT")]
        [DataMember()]
        public string ExpedienteExterno
        {
            get { return _ExpedienteExterno; }
            set { _ExpedienteExterno = value; }
        }
        /// <summary>
        /// Fecha en la que se ha procesado la solicitud
        /// </summary>
        [DataTableColumnAssignation("INFFECSOL")]
        [DataMember()]
        public DateTime? FechaSolicitud
        {
            // The request and reception dates are set independently, and nothing here checks that
            // reception falls after the request.
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        /// <summary>
        /// Fecha en la que se ha procesado el OK de recepcion de la solicitud
        /// </summary>
        [DataTableColumnAssignation("INFFECREC")]
        [DataMember()]
        public DateTime? FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        /// <summary>
        /// En caso de error, aqui esta la descripción el motivo
        /// </summary>
        [DataTableColumnAssignation("INFMOTERR")]
        [DataMember()]
        public string MotivoError
        {
            // A new instance starts with an empty error text. Nothing here clears it when a later
            // attempt succeeds, so callers must reset it themselves.
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }
        [DataTableColumnAssignation("EXPPROCOD")]
        [DataMember()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataTableColumnAssignation("INFAUTFEC")]
        [DataMember()]
        public DateTime? FechaLiquidacionComplementaria
        {
            // Null means no complementary-liquidation date is recorded.
            get { return _FechaLiquidacionComplementaria; }
            set { _FechaLiquidacionComplementaria = value; }
        }
        [DataTableColumnAssignation("INFCODOFI")]
        [DataMember()]
        public string CodigoOficinaLiquidadora
        {
            // The liquidation office code here is a string tied to INFCODOFI, while
            // CodigoInternoOficinaLiquidadora is an int tied to OLICODIGO. They are separate
            // values, and setting one does not update the other.
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }

        [DataTableColumnAssignation("INFOFILIQ")]
        [DataMember()]
        public string OficinaLiquidadora
        {
            get { return _OficinaLiquidadora; }
            set { _OficinaLiquidadora = value; }
        }

        /// <summary>
        /// ID del notario en skynet para buscar la imagen de firma de la liquidacion
        /// </summary>
        [DataTableColumnAssignation("NOTCODSKY")]
        [DataMember()]
        public int? CodigoSkynetNotario
        {
            // The this qualifier does not change behaviour; the property reads and writes its
            // field like every other accessor in the class.
            get { return this._CodigoSkynetNotario; }
            set { this._CodigoSkynetNotario = value; }
        }


        /// <summary>
        /// Código numérico que se usa exclusivamente para la impresión de la provisional, pero que se puede asignar aqui
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("OLICODIGO")]
        [DataMember()]
        public int CodigoInternoOficinaLiquidadora
        {
            // The fully qualified attribute name refers to the same attribute type as the short
            // form used above through the using directive.
            get { return _CodigoInternoOficinaLiquidadora; }
            set { _CodigoInternoOficinaLiquidadora = value; }
        }
    }
}
