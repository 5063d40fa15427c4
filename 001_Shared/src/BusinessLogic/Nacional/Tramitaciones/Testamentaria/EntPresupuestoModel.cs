/*
 * Holds one record as plain get/set properties over private fields. Each scalar property is tagged
 * with a column name through DataTableColumnAssignation, and every property is marked as a data
 * member for DataContract serialization. Scalar fields start at empty strings, zero or
 * DateTime.MinValue, and eight child lists start empty, so a newly constructed instance has no
 * null members. No property validates, converts or derives anything: amounts, codes and their
 * display texts are stored exactly as set, and nothing keeps them in step. The child lists have no
 * column tag and are exposed by reference, so callers either add to them in place or swap whole
 * lists through the setters.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Both markers are applied. Because of [DataContract], DataContractSerializer writes only the
    /// properties marked DataMemberAttribute, while [Serializable] lets field-based serializers
    /// write the private fields directly. Neither path runs the constructor or the field
    /// initializers when reading back, so a member missing from the payload comes back as null or
    /// zero rather than with the defaults set below.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPresupuestoModel
    {

        /// <summary>
        /// Codigo starts at 0, so code that checks it cannot tell an instance that was never filled
        /// from one explicitly set to 0.
        /// </summary>
        private long _Codigo = 0;
        /// <summary>
        /// Every DateTime field is non-nullable and starts at DateTime.MinValue, so an unset date
        /// and the year-1 minimum are the same value. A comparison against DateTime.MinValue is the
        /// only way to detect a date that was never assigned.
        /// </summary>
        private DateTime _FechaGeneracion = DateTime.MinValue;
        /// <summary>
        /// String fields start as empty strings rather than null, so a fresh instance can be
        /// concatenated or measured without a null check. A setter still accepts null and stores it
        /// as given.
        /// </summary>
        private string _CausanteNIF = "";
        private string _CausanteNombre = "";
        private DateTime _CausanteFechaNacimiento = DateTime.MinValue;
        private DateTime _CausanteFechaDefuncion = DateTime.MinValue;
        private long _CausanteCodigoEstadoCivil = 0;
        private long _CausanteCodigoRegimenMatrimonial = 0;
        private long _CausanteCodigoTipoVia = 0;
        private string _CausanteDireccion = "";
        private long _CausanteNumero = 0;
        private string _CausanteEscalera = "";
        private string _CausantePiso = "";
        private string _CausantePuerta = "";
        private long _CausanteCodigoMunicipio = 0;
        private string _CausanteCodigoProvincia = "";
        private string _CausanteCodigoPostal = "";
        private long _CausanteCodigoPais = 0;
        /// <summary>
        /// This field and the later int fields such as AsistenciaFirma, RelacionPrivada and
        /// GestionarPlusvalia are plain ints with no range check. Any value set is stored and read
        /// back unchanged, and the class gives no meaning to particular values.
        /// </summary>
        private int _CausanteDeclarantePatrimonio = 0;
        private long _CausanteCodigoTipoSucesion = 0;
        private long _CausanteNumeroInteresados = 0;
        /// <summary>
        /// NumeroPresupuesto is a string kept apart from the numeric Codigo. Nothing here derives
        /// one from the other, so whoever fills the record sets both.
        /// </summary>
        private string _NumeroPresupuesto = "";
        private int _CodigoProcedencia = 0;
        private int _CodigoNotario = 0;
        private int _CodigoJuzgado = 0;
        private string _NumeroProtocolo = "";
        private string _NumeroAuto = "";
        private DateTime _Fecha = DateTime.MinValue;
        private int _CodigoTipoIntestada = 0;
        private int _CodigoPresupuestoOriginal = 0;
        private DateTime _CausanteDefuncionConyuge = DateTime.MinValue;
        private string _CodigoOficina = "";
        private string _Contacto = "";
        private string _Telefono = "";
        private string _Email = "";
        private int _NumeroFincas = 0;
        private int _AsistenciaFirma = 0;
        private int _RelacionPrivada = 0;
        private int _DeclaracionHerederos = 0;
        private int _AbintestatoJudicial = 0;
        private int _VisitaAsesoramiento = 0;
        private int _HorasVisita = 0;
        /// <summary>
        /// CoeficienteCorrector and the Honorarios amounts are decimal, so sums and products of
        /// them stay exact in base 10 with no binary rounding of cents. Each starts at 0.
        /// </summary>
        private decimal _CoeficienteCorrector = 0;
        private decimal _HonorariosMasaHereditaria = 0;
        private decimal _HonorariosCausantes = 0;
        private decimal _HonorariosCausaHabientes = 0;
        private decimal _HonorariosFincas = 0;
        private decimal _HonorariosAsistenciaFirma = 0;
        private decimal _HonorariosRelacionPrivada = 0;
        private decimal _HonorariosDeclaracionHerederos = 0;
        private decimal _HonorariosAbintestatoJudicial = 0;
        private decimal _HonorariosVisita = 0;
        private decimal _HonorariosOtrosActosJuridicos = 0;
        private decimal _HonorariosConfeccionPresupuesto = 0;
        private decimal _HonariosOtrosDiversos = 0;
        /// <summary>
        /// The total is stored, not computed. Setting any Honorarios part leaves it unchanged, so
        /// the parts and the total agree only if whoever changes a part also sets the total.
        /// </summary>
        private decimal _HonorariosTotal = 0;
        private DateTime _FechaUltimaModificacion = DateTime.MinValue;
        private string _Descripcion = "";
        private int _CodigoTutor = 0;
        private int _GestionarPlusvalia = 0;
        /// <summary>
        /// Most fields from here down hold display text beside a code declared above, for example
        /// _Municipio beside _CausanteCodigoMunicipio. The two are linked only by their names, so
        /// changing a code does not refresh its text.
        /// </summary>
        private string _Municipio = "";
        private string _Provincia = "";
        private string _CausanteTipoVia = "";
        private string _CausantePais = "";
        private string _SiglaVia = "";
        private string _DescripcionSiglaVia = "";
        private int _CausanteCodigoComunidadAutonoma = 0;
        private string _CausanteTipoSucesion = "";
        private string _CausanteRegimenMatrimonial = "";
        private string _CausanteTipoEstadoCivil = "";
        private int _CausanteTieneRegimenMatrimonial = 0;
        private string _Procedencia = "";
        private string _Notario = "";
        private string _Juzgado = "";
        private string _CausanteComunidadAutonoma = "";
        private string _NumeroPresupuestoOriginal = "";
        private string _Tutor = "";
        private string _Oficina = "";

        /// <summary>
        /// Each child list is created empty by its initializer, separately for every constructed
        /// instance, so callers can Add without a null check and no two new records share a list.
        /// </summary>
        private List<EntCausaHabienteModel> _PresupuestoCausaHabiente = new List<EntCausaHabienteModel>();
        private List<EntBienModel> _Bienes = new List<EntBienModel>();
        private List<EntRepartoBienModel> _RepartoBienes = new List<EntRepartoBienModel>();
        private List<EntReduccionPresupuestoModel> _ReduccionesPresupuesto = new List<EntReduccionPresupuestoModel>();
        private List<EntLiquidacionModel> _Liquidaciones = new List<EntLiquidacionModel>();
        private List<EntPresupuestoRelacionadoModel> _PresupuestosRelacionados = new List<EntPresupuestoRelacionadoModel>();
        private List<EntPresupuestoGestionModel> _Gestiones = new List<EntPresupuestoGestionModel>();
        private List<EntPresupuestoPlusvaliaModel> _Plusvalias = new List<EntPresupuestoPlusvaliaModel>();

        /// <summary>
        /// The constructor body is empty. All defaults come from the field initializers, which run
        /// before it.
        /// </summary>
        public EntPresupuestoModel()
        {
        }

        /// <summary>
        /// Each scalar property pairs a DataMemberAttribute with a DataTableColumnAssignation
        /// naming its column. DataMemberAttribute is given no Name, so the serialized member name
        /// is the property name, and renaming a property changes the data contract. The column
        /// pairing follows the string in the attribute, not the property name.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECODIGO")]
        public long Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// The two attributes appear in different orders on different properties. C# attaches both
        /// either way, so the order carries no meaning.
        /// </summary>
        [DataTableColumnAssignation("PREFECGEN")]
        [DataMemberAttribute()]
        public DateTime FechaGeneracion { get { return _FechaGeneracion; } set { _FechaGeneracion = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECANNIF")]
        public string CausanteNIF { get { return _CausanteNIF; } set { _CausanteNIF = value; } }

        [DataTableColumnAssignation("PRECANOMB")]
        [DataMemberAttribute()]
        public string CausanteNombre { get { return _CausanteNombre; } set { _CausanteNombre = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAFNAC")]
        public DateTime CausanteFechaNacimiento { get { return _CausanteFechaNacimiento; } set { _CausanteFechaNacimiento = value; } }

        [DataTableColumnAssignation("PRECAFDEF")]
        [DataMemberAttribute()]
        public DateTime CausanteFechaDefuncion { get { return _CausanteFechaDefuncion; } set { _CausanteFechaDefuncion = value; } }

        [DataTableColumnAssignation("PRECAESTC")]
        [DataMemberAttribute()]
        public long CausanteCodigoEstadoCivil { get { return _CausanteCodigoEstadoCivil; } set { _CausanteCodigoEstadoCivil = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAREGM")]
        public long CausanteCodigoRegimenMatrimonial { get { return _CausanteCodigoRegimenMatrimonial; } set { _CausanteCodigoRegimenMatrimonial = value; } }

        [DataTableColumnAssignation("PRECATVIA")]
        [DataMemberAttribute()]
        public long CausanteCodigoTipoVia { get { return _CausanteCodigoTipoVia; } set { _CausanteCodigoTipoVia = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAFDIR")]
        public string CausanteDireccion { get { return _CausanteDireccion; } set { _CausanteDireccion = value; } }

        /// <summary>
        /// CausanteNumero is a long while Escalera, Piso and Puerta are strings, so only whole
        /// numbers fit here. An unset number reads as 0.
        /// </summary>
        [DataTableColumnAssignation("PRECAFNUM")]
        [DataMemberAttribute()]
        public long CausanteNumero { get { return _CausanteNumero; } set { _CausanteNumero = value; } }

        [DataTableColumnAssignation("PRECAFESC")]
        [DataMemberAttribute()]
        public string CausanteEscalera { get { return _CausanteEscalera; } set { _CausanteEscalera = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAFPIS")]
        public string CausantePiso { get { return _CausantePiso; } set { _CausantePiso = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAFPUE")]
        public string CausantePuerta { get { return _CausantePuerta; } set { _CausantePuerta = value; } }

        [DataTableColumnAssignation("PRECAFCMU")]
        [DataMemberAttribute()]
        public long CausanteCodigoMunicipio { get { return _CausanteCodigoMunicipio; } set { _CausanteCodigoMunicipio = value; } }

        /// <summary>
        /// The province code is a string while the municipality and country codes are longs.
        /// Leading zeros therefore survive in the province code but not in the others: for example,
        /// the text 08 kept as a long becomes 8.
        /// </summary>
        [DataTableColumnAssignation("PRECAFCPR")]
        [DataMemberAttribute()]
        public string CausanteCodigoProvincia { get { return _CausanteCodigoProvincia; } set { _CausanteCodigoProvincia = value; } }

        [DataTableColumnAssignation("PRECAFCPO")]
        [DataMemberAttribute()]
        public string CausanteCodigoPostal { get { return _CausanteCodigoPostal; } set { _CausanteCodigoPostal = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECAFCPA")]
        public long CausanteCodigoPais { get { return _CausanteCodigoPais; } set { _CausanteCodigoPais = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECADEPA")]
        public int CausanteDeclarantePatrimonio { get { return _CausanteDeclarantePatrimonio; } set { _CausanteDeclarantePatrimonio = value; } }

        [DataTableColumnAssignation("PRECATISU")]
        [DataMemberAttribute()]
        public long CausanteCodigoTipoSucesion { get { return _CausanteCodigoTipoSucesion; } set { _CausanteCodigoTipoSucesion = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECANUMI")]
        public long CausanteNumeroInteresados { get { return _CausanteNumeroInteresados; } set { _CausanteNumeroInteresados = value; } }

        /// <summary>
        /// Only this number and Codigo identify the record in this class, and neither is checked
        /// for uniqueness here.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRENUMPRE")]
        public string NumeroPresupuesto { get { return _NumeroPresupuesto; } set { _NumeroPresupuesto = value; } }

        [DataTableColumnAssignation("PRECODPRO")]
        [DataMemberAttribute()]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataTableColumnAssignation("PRECODNOT")]
        [DataMemberAttribute()]
        public int CodigoNotario { get { return _CodigoNotario; } set { _CodigoNotario = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECODJUZ")]
        public int CodigoJuzgado { get { return _CodigoJuzgado; } set { _CodigoJuzgado = value; } }

        [DataTableColumnAssignation("PRENUMPRO")]
        [DataMemberAttribute()]
        public string NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }

        [DataTableColumnAssignation("PRENUMAUT")]
        [DataMemberAttribute()]
        public string NumeroAuto { get { return _NumeroAuto; } set { _NumeroAuto = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREFECTES")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataTableColumnAssignation("PRETIPINT")]
        [DataMemberAttribute()]
        public int CodigoTipoIntestada { get { return _CodigoTipoIntestada; } set { _CodigoTipoIntestada = value; } }

        /// <summary>
        /// From here the column names drop the PRE prefix (MUNNOMBRE, PRONOMBRE, SIGDESCRI and so
        /// on), and the properties hold text rather than codes. Setting CausanteCodigoMunicipio
        /// does not update Municipio, so the two stay consistent only if both are set together.
        /// </summary>
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMemberAttribute()]
        public string Municipio { get { return _Municipio; } set { _Municipio = value; } }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMemberAttribute()]
        public string Provincia { get { return _Provincia; } set { _Provincia = value; } }

        /// <summary>
        /// TipoVia reads and writes _CausanteTipoVia, so the property name and its backing field
        /// name differ. A search for one name will not find the other.
        /// </summary>
        [DataTableColumnAssignation("SIGDESCRI")]
        [DataMemberAttribute()]
        public string TipoVia { get { return _CausanteTipoVia; } set { _CausanteTipoVia = value; } }

        [DataTableColumnAssignation("PAINOMBRE")]
        [DataMemberAttribute()]
        public string CausantePais { get { return _CausantePais; } set { _CausantePais = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SIG_SIGLA")]
        public string SiglaVia { get { return _SiglaVia; } set { _SiglaVia = value; } }

        [DataTableColumnAssignation("SIGDESCRI")]
        [DataMemberAttribute()]
        public string DescripcionSiglaVia { get { return _DescripcionSiglaVia; } set { _DescripcionSiglaVia = value; } }

        /// <summary>
        /// This code is an int, sitting among the text properties, while the other Causante codes
        /// above are longs.
        /// </summary>
        [DataTableColumnAssignation("CAUCODIGO")]
        [DataMemberAttribute()]
        public int CausanteCodigoComunidadAutonoma { get { return _CausanteCodigoComunidadAutonoma; } set { _CausanteCodigoComunidadAutonoma = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUCSUCESI")]
        public string CausanteTipoSucesion { get { return _CausanteTipoSucesion; } set { _CausanteTipoSucesion = value; } }

        [DataTableColumnAssignation("RMAREGIME")]
        [DataMemberAttribute()]
        public string CausanteRegimenMatrimonial { get { return _CausanteRegimenMatrimonial; } set { _CausanteRegimenMatrimonial = value; } }

        [DataTableColumnAssignation("ECVESTADO")]
        [DataMemberAttribute()]
        public string CausanteTipoEstadoCivil { get { return _CausanteTipoEstadoCivil; } set { _CausanteTipoEstadoCivil = value; } }

        /// <summary>
        /// Procedencia uses column PRONOMBRE1, separate from the PRONOMBRE used by Provincia, so
        /// the two texts are paired with different columns.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE1")]
        [DataMemberAttribute()]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataTableColumnAssignation("NOTNOMBRE")]
        [DataMemberAttribute()]
        public string Notario { get { return _Notario; } set { _Notario = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("JUZNOMBRE")]
        public string Juzgado { get { return _Juzgado; } set { _Juzgado = value; } }

        [DataTableColumnAssignation("ECVREGMAT")]
        [DataMemberAttribute()]
        public int CausanteTieneRegimenMatrimonial { get { return _CausanteTieneRegimenMatrimonial; } set { _CausanteTieneRegimenMatrimonial = value; } }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMemberAttribute()]
        public string CausanteComunidadAutonoma { get { return _CausanteComunidadAutonoma; } set { _CausanteComunidadAutonoma = value; } }

        /// <summary>
        /// CodigoPresupuestoOriginal is an int while Codigo is a long. Copying a Codigo into it
        /// needs an explicit cast, which in an unchecked context wraps any value above
        /// 2,147,483,647. The textual NumeroPresupuestoOriginal is stored separately and is not
        /// derived from this code.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECODPRE")]
        public int CodigoPresupuestoOriginal { get { return _CodigoPresupuestoOriginal; } set { _CodigoPresupuestoOriginal = value; } }

        [DataTableColumnAssignation("PRECADECO")]
        [DataMemberAttribute()]
        public DateTime CausanteDefuncionConyuge { get { return _CausanteDefuncionConyuge; } set { _CausanteDefuncionConyuge = value; } }

        /// <summary>
        /// CodigoOficina is a string code, and its display text is held apart in Oficina further
        /// down.
        /// </summary>
        [DataTableColumnAssignation("PRECODOFI")]
        [DataMemberAttribute()]
        public string CodigoOficina { get { return _CodigoOficina; } set { _CodigoOficina = value; } }

        [DataTableColumnAssignation("PRECONTAC")]
        [DataMemberAttribute()]
        public string Contacto { get { return _Contacto; } set { _Contacto = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRETELEFO")]
        public string Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRE_EMAIL")]
        public string Email { get { return _Email; } set { _Email = value; } }

        [DataTableColumnAssignation("PRENUMPRE_ORIGINAL")]
        [DataMemberAttribute()]
        public string NumeroPresupuestoOriginal { get { return _NumeroPresupuestoOriginal; } set { _NumeroPresupuestoOriginal = value; } }

        /// <summary>
        /// NumeroFincas, like HorasVisita below, is an int count with no lower bound, so a negative
        /// value set by a caller is kept as is.
        /// </summary>
        [DataTableColumnAssignation("PRENUMFIN")]
        [DataMemberAttribute()]
        public int NumeroFincas { get { return _NumeroFincas; } set { _NumeroFincas = value; } }

        [DataTableColumnAssignation("PREASIFIR")]
        [DataMemberAttribute()]
        public int AsistenciaFirma { get { return _AsistenciaFirma; } set { _AsistenciaFirma = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRERELPRI")]
        public int RelacionPrivada { get { return _RelacionPrivada; } set { _RelacionPrivada = value; } }

        [DataTableColumnAssignation("PREDECHER")]
        [DataMemberAttribute()]
        public int DeclaracionHerederos { get { return _DeclaracionHerederos; } set { _DeclaracionHerederos = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREABIJUD")]
        public int AbintestatoJudicial { get { return _AbintestatoJudicial; } set { _AbintestatoJudicial = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREVISITA")]
        public int VisitaAsesoramiento { get { return _VisitaAsesoramiento; } set { _VisitaAsesoramiento = value; } }

        [DataTableColumnAssignation("PREHORVIS")]
        [DataMemberAttribute()]
        public int HorasVisita { get { return _HorasVisita; } set { _HorasVisita = value; } }

        /// <summary>
        /// CoeficienteCorrector defaults to 0. If a record never set it, multiplying an amount by
        /// it gives zero: 1200 × 0 = 0.
        /// </summary>
        [DataTableColumnAssignation("PRECOECOR")]
        [DataMemberAttribute()]
        public decimal CoeficienteCorrector { get { return _CoeficienteCorrector; } set { _CoeficienteCorrector = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREHONMAH")]
        public decimal HonorariosMasaHereditaria { get { return _HonorariosMasaHereditaria; } set { _HonorariosMasaHereditaria = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREHONCAU")]
        public decimal HonorariosCausantes { get { return _HonorariosCausantes; } set { _HonorariosCausantes = value; } }

        [DataTableColumnAssignation("PREHONCAH")]
        [DataMemberAttribute()]
        public decimal HonorariosCausaHabientes { get { return _HonorariosCausaHabientes; } set { _HonorariosCausaHabientes = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREHONFIN")]
        public decimal HonorariosFincas { get { return _HonorariosFincas; } set { _HonorariosFincas = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREHONASF")]
        public decimal HonorariosAsistenciaFirma { get { return _HonorariosAsistenciaFirma; } set { _HonorariosAsistenciaFirma = value; } }

        [DataTableColumnAssignation("PREHONREP")]
        [DataMemberAttribute()]
        public decimal HonorariosRelacionPrivada { get { return _HonorariosRelacionPrivada; } set { _HonorariosRelacionPrivada = value; } }

        [DataTableColumnAssignation("PREHONDEH")]
        [DataMemberAttribute()]
        public decimal HonorariosDeclaracionHerederos { get { return _HonorariosDeclaracionHerederos; } set { _HonorariosDeclaracionHerederos = value; } }

        [DataTableColumnAssignation("PREHONABJ")]
        [DataMemberAttribute()]
        public decimal HonorariosAbintestatoJudicial { get { return _HonorariosAbintestatoJudicial; } set { _HonorariosAbintestatoJudicial = value; } }

        [DataTableColumnAssignation("PREHONVIS")]
        [DataMemberAttribute()]
        public decimal HonorariosVisita { get { return _HonorariosVisita; } set { _HonorariosVisita = value; } }

        [DataTableColumnAssignation("PREHONOTR")]
        [DataMemberAttribute()]
        public decimal HonorariosOtrosActosJuridicos { get { return _HonorariosOtrosActosJuridicos; } set { _HonorariosOtrosActosJuridicos = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREHONCON")]
        public decimal HonorariosConfeccionPresupuesto { get { return _HonorariosConfeccionPresupuesto; } set { _HonorariosConfeccionPresupuesto = value; } }

        [DataTableColumnAssignation("PREHONDIV")]
        [DataMemberAttribute()]
        public decimal HonariosOtrosDiversos { get { return _HonariosOtrosDiversos; } set { _HonariosOtrosDiversos = value; } }

        /// <summary>
        /// As a worked case, with parts of 100 and 50 and a total of 150, setting HonorariosFincas
        /// from 50 to 80 leaves HonorariosTotal at 150 until it is set again to 180.
        /// </summary>
        [DataTableColumnAssignation("PREHONTOT")]
        [DataMemberAttribute()]
        public decimal HonorariosTotal { get { return _HonorariosTotal; } set { _HonorariosTotal = value; } }

        /// <summary>
        /// No setter in this class touches FechaUltimaModificacion, so editing other properties
        /// leaves it unchanged until it is set explicitly.
        /// </summary>
        [DataTableColumnAssignation("PREFECMOD")]
        [DataMemberAttribute()]
        public DateTime FechaUltimaModificacion { get { return _FechaUltimaModificacion; } set { _FechaUltimaModificacion = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PREDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// CodigoTutor pairs with column PRECODUSU and Tutor with EMLTUTOR, so these properties
        /// follow the column strings and share no prefix with their names.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRECODUSU")]
        public int CodigoTutor { get { return _CodigoTutor; } set { _CodigoTutor = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("EMLTUTOR")]
        public string Tutor { get { return _Tutor; } set { _Tutor = value; } }

        [DataTableColumnAssignation("PREESPLUS")]
        [DataMemberAttribute()]
        public int GestionarPlusvalia { get { return _GestionarPlusvalia; } set { _GestionarPlusvalia = value; } }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OFINOMBRE")]
        public string Oficina { get { return _Oficina; } set { _Oficina = value; } }

        /// <summary>
        /// The list properties carry DataMemberAttribute but no column tag, so they travel with the
        /// serialized object but are left out of the column pairing used by the scalar properties.
        /// Getters hand out the live list, so adding to the returned list changes this record.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntCausaHabienteModel> PresupuestoCausaHabiente { get { return _PresupuestoCausaHabiente; } set { _PresupuestoCausaHabiente = value; } }

        /// <summary>
        /// Setters store the list reference as given. Two records handed the same list therefore
        /// share it, and a null set here is returned as null by the getter.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntBienModel> Bienes { get { return _Bienes; } set { _Bienes = value; } }

        [DataMemberAttribute()]
        public List<EntRepartoBienModel> RepartoBienes { get { return _RepartoBienes; } set { _RepartoBienes = value; } }

        [DataMemberAttribute()]
        public List<EntReduccionPresupuestoModel> ReduccionesPresupuesto { get { return _ReduccionesPresupuesto; } set { _ReduccionesPresupuesto = value; } }

        /// <summary>
        /// Like the other child lists, Liquidaciones has no link to the Honorarios amounts, so
        /// adding entries changes no total in this class.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntLiquidacionModel> Liquidaciones { get { return _Liquidaciones; } set { _Liquidaciones = value; } }

        [DataMemberAttribute()]
        public List<EntPresupuestoRelacionadoModel> PresupuestosRelacionados { get { return _PresupuestosRelacionados; } set { _PresupuestosRelacionados = value; } }

        [DataMemberAttribute()]
        public List<EntPresupuestoGestionModel> Gestiones { get { return _Gestiones; } set { _Gestiones = value; } }

        /// <summary>
        /// Plusvalias sits beside the int GestionarPlusvalia, but the class does not tie the list's
        /// contents to that value; either can be set without the other.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntPresupuestoPlusvaliaModel> Plusvalias { get { return _Plusvalias; } set { _Plusvalias = value; } }
    }
}
