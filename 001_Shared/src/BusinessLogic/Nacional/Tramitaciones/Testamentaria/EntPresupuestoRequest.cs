/*
 * Models one budget row of the TESPRESUP table for data-contract serialization, together with the
 * lookup columns and child collections that travel with it. Each Field pairs a column expression
 * with its DbType, its source table, a display label and a set of flags. The properties expose
 * those Field objects and carry the validation attributes. The constructor fills the inherited
 * RelationList with the joins that bring in the descriptive columns, such as municipality,
 * province, civil status, tutor or office. As a result, the lookup fields declared after the
 * TESPRESUP columns only get data through those relations. The child lists start empty and are
 * serialized beside the row fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// With DataContract, only members marked DataMember take part in data-contract serialization.
    /// Here that means the properties, not the private backing fields, so the property names are
    /// the member names on the wire.
    /// </summary>
    [Serializable, DataContract]
    public class EntPresupuestoRequest : GenericModel
    {
        #region Declaration

        /// <summary>
        /// Every TESPRESUP column from here down is written with its table prefix, which keeps it
        /// unambiguous once the constructor's joins add other tables. Codigo, the Int32 PRECODIGO
        /// column, is the only field built with its first four flags true. Every other field has
        /// those flags false, except the fourth flag on CodigoProcedencia and GestionarPlusvalia.
        /// </summary>
        Field _Codigo = new Field("TESPRESUP.PRECODIGO", DbType.Int32, TipoTablaBD.TESPRESUP, "Código", true, true, true, true, false, false);
        Field _FechaGeneracion = new Field("TESPRESUP.PREFECGEN", DbType.DateTime, TipoTablaBD.TESPRESUP, "Fecha Generacion", false, false, false, false);
        /// <summary>
        /// The Causante columns that follow are plain TESPRESUP columns. Their readable
        /// counterparts, such as municipality name, road-type text or civil-status text, are
        /// separate lookup fields further down, filled through the constructor's relations.
        /// </summary>
        Field _CausanteNIF = new Field("TESPRESUP.PRECANNIF", DbType.String, TipoTablaBD.TESPRESUP, "Causante NIF", false, false, false, false);
        Field _CausanteNombre = new Field("TESPRESUP.PRECANOMB", DbType.String, TipoTablaBD.TESPRESUP, "Causante Nombre", false, false, false, false);
        Field _CausanteFechaNacimiento = new Field("TESPRESUP.PRECAFNAC", DbType.DateTime, TipoTablaBD.TESPRESUP, "Causante Fecha Nacimiento", false, false, false, false, false, false);
        Field _CausanteFechaDefuncion = new Field("TESPRESUP.PRECAFDEF", DbType.DateTime, TipoTablaBD.TESPRESUP, "Causante Fecha Defuncion", false, false, false, false, false, false);
        /// <summary>
        /// CausanteCodigoEstadoCivil is not joined straight to TESESTCIV. The constructor first
        /// matches it to TESECICAU.ECICODIGO, then goes from ECICODTIE to TESESTCIV.ECVCODIGO.
        /// </summary>
        Field _CausanteCodigoEstadoCivil = new Field("TESPRESUP.PRECAESTC", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Estado Civil", false, false, false, false, false, false);
        /// <summary>
        /// CausanteCodigoRegimenMatrimonial also resolves in two hops. It goes through
        /// TESRMACAU.RMCCODIGO, then from RCMCODTIR to TESREGMAT.RMACODIGO, before the regime text
        /// is reached.
        /// </summary>
        Field _CausanteCodigoRegimenMatrimonial = new Field("TESPRESUP.PRECAREGM", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Regimen Matrimonial", false, false, false, false, false, false);
        /// <summary>
        /// CausanteCodigoTipoVia stores only the numeric code. The text comes from DGTSIGVIA
        /// through the PRECATVIA = SIGCODIGO relation.
        /// </summary>
        Field _CausanteCodigoTipoVia = new Field("TESPRESUP.PRECATVIA", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Tipo Via", false, false, false, false, false, false);
        Field _CausanteDireccion = new Field("TESPRESUP.PRECAFDIR", DbType.String, TipoTablaBD.TESPRESUP, "Causante Direccion", false, false, false, false, false, false);
        /// <summary>
        /// CausanteNumero is Int32, while the staircase, floor and door parts of the address that
        /// follow are strings.
        /// </summary>
        Field _CausanteNumero = new Field("TESPRESUP.PRECAFNUM", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Numero", false, false, false, false, false, false);
        Field _CausanteEscalera = new Field("TESPRESUP.PRECAFESC", DbType.String, TipoTablaBD.TESPRESUP, "Causante Escalera", false, false, false, false, false, false);
        Field _CausantePiso = new Field("TESPRESUP.PRECAFPIS", DbType.String, TipoTablaBD.TESPRESUP, "Causante Piso", false, false, false, false, false, false);
        Field _CausantePuerta = new Field("TESPRESUP.PRECAFPUE", DbType.String, TipoTablaBD.TESPRESUP, "Causante Puerta", false, false, false, false, false, false);
        /// <summary>
        /// The municipality, province and region codes are the only fields built with a
        /// TipoBusqueda value in place of two trailing flags.
        /// </summary>
        Field _CausanteCodigoMunicipio = new Field("TESPRESUP.PRECAFCMU", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Municipio", false, false, false, false, null, TipoBusqueda.Municipio);
        /// <summary>
        /// The province code is kept as a string, not Int32 like the municipality code. A value
        /// such as "08" therefore keeps its leading zero when matched against INTPROVIN.PROCODIGO.
        /// </summary>
        Field _CausanteCodigoProvincia = new Field("TESPRESUP.PRECAFCPR", DbType.String, TipoTablaBD.TESPRESUP, "Causante Codigo Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        Field _CausanteCodigoPostal = new Field("TESPRESUP.PRECAFCPO", DbType.String, TipoTablaBD.TESPRESUP, "Causante Codigo Postal", false, false, false, false, false, false);
        Field _CausanteCodigoPais = new Field("TESPRESUP.PRECAFCPA", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Pais", false, false, false, false, false, false);
        /// <summary>
        /// CausanteDeclarantePatrimonio is Int16 like the TipoSiNo flags below, but it is built
        /// with two trailing flags and no TipoSiNo type.
        /// </summary>
        Field _CausanteDeclarantePatrimonio = new Field("TESPRESUP.PRECADEPA", DbType.Int16, TipoTablaBD.TESPRESUP, "Causante Declarante Patrimonio", false, false, false, false, false, false);
        /// <summary>
        /// CausanteCodigoTipoSucesion joins TESSUCCCA.SUACODIGO, not TESTIPSUC directly. The
        /// succession-type text is one more hop away.
        /// </summary>
        Field _CausanteCodigoTipoSucesion = new Field("TESPRESUP.PRECATISU", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Codigo Tipo Sucesion", false, false, false, false, false, false);
        Field _CausanteNumeroInteresados = new Field("TESPRESUP.PRECANUMI", DbType.Int32, TipoTablaBD.TESPRESUP, "Causante Numero Interesados", false, false, false, false, false, false);
        /// <summary>
        /// The TESPRESUP_ORIGINAL alias later reads this same PRENUMPRE column from the referenced
        /// original budget. The two are told apart by the PRENUMPRE_ORIGINAL alias.
        /// </summary>
        Field _NumeroPresupuesto = new Field("TESPRESUP.PRENUMPRE", DbType.String, TipoTablaBD.TESPRESUP, "Número Presupuesto", false, false, false, false); 
        /// <summary>
        /// PRECODPRO takes part in two relations: the LEFT join to DGTPROCED and the second
        /// condition of the office join. A change here affects both Procedencia and Oficina.
        /// </summary>
        Field _CodigoProcedencia = new Field("TESPRESUP.PRECODPRO", DbType.Int32, TipoTablaBD.TESPRESUP, "Código Procedencia", false, false, false, true, false, false);
        /// <summary>
        /// The notary code is matched to DGTNOTARI.NOTCODIGO through an INNER relation, whereas the
        /// court code on the next line is joined LEFT.
        /// </summary>
        Field _CodigoNotario = new Field("TESPRESUP.PRECODNOT", DbType.Int32, TipoTablaBD.TESPRESUP, "Código Notario", false, false, false, false, false, false);
        Field _CodigoJuzgado = new Field("TESPRESUP.PRECODJUZ", DbType.Int32, TipoTablaBD.TESPRESUP, "Código Juzgado", false, false, false, false, false, false);
        Field _NumeroProtocolo = new Field("TESPRESUP.PRENUMPRO", DbType.String, TipoTablaBD.TESPRESUP, "Número Protocolo", false, false, false, false);
        Field _NumeroAuto = new Field("TESPRESUP.PRENUMAUT", DbType.String, TipoTablaBD.TESPRESUP, "Número Auto", false, false, false, false);
        Field _Fecha = new Field("TESPRESUP.PREFECTES", DbType.DateTime, TipoTablaBD.TESPRESUP, "Fecha", false, false, false, false);
        Field _CodigoTipoIntestada = new Field("TESPRESUP.PRETIPINT", DbType.Int32, TipoTablaBD.TESPRESUP, "Código Tipo Intestada", false, false, false, false, false, false);
        /// <summary>
        /// PRECODPRE points at another TESPRESUP row. For example, a budget with PRECODPRE 95 gets
        /// the PRENUMPRE of the budget whose PRECODIGO is 95, through the self-join under the
        /// TESPRESUP_ORIGINAL alias.
        /// </summary>
        Field _CodigoPresupuestoOriginal = new Field("TESPRESUP.PRECODPRE", DbType.Int32, TipoTablaBD.TESPRESUP, "Codigo Presupuesto Original", false, false, false, false, false, false);
        /// <summary>
        /// Like Fecha and FechaUltimaModificacion, this DateTime field's property carries no
        /// DateFormatValidator.
        /// </summary>
        Field _CausanteDefuncionConyuge = new Field("TESPRESUP.PRECADECO", DbType.DateTime, TipoTablaBD.TESPRESUP, "Causante Defunción Cónyuge", false, false, false, false, false, false);
        Field _NumeroFincas = new Field("TESPRESUP.PRENUMFIN", DbType.Int32, TipoTablaBD.TESPRESUP, "NumeroFincas", false, false, false, false);
        /// <summary>
        /// These five Int16 fields carry typeof(TipoSiNo). Each has a Honorarios decimal column of
        /// matching name further down, and nothing in this class derives one value from the other.
        /// </summary>
        Field _AsistenciaFirma = new Field("TESPRESUP.PREASIFIR", DbType.Int16, TipoTablaBD.TESPRESUP, "AsistenciaFirma", false, false, false, false, typeof(TipoSiNo));
        Field _RelacionPrivada = new Field("TESPRESUP.PRERELPRI", DbType.Int16, TipoTablaBD.TESPRESUP, "RelacionPrivada", false, false, false, false, typeof(TipoSiNo));
        Field _DeclaracionHerederos = new Field("TESPRESUP.PREDECHER", DbType.Int16, TipoTablaBD.TESPRESUP, "DeclaracionHerederos", false, false, false, false, typeof(TipoSiNo));
        Field _AbintestatoJudicial = new Field("TESPRESUP.PREABIJUD", DbType.Int16, TipoTablaBD.TESPRESUP, "AbintestatoJudicial", false, false, false, false, typeof(TipoSiNo));
        Field _VisitaAsesoramiento = new Field("TESPRESUP.PREVISITA", DbType.Int16, TipoTablaBD.TESPRESUP, "VisitaAsesoramiento", false, false, false, false, typeof(TipoSiNo));
        /// <summary>
        /// HorasVisita is Int32, so only whole hours can be held.
        /// </summary>
        Field _HorasVisita = new Field("TESPRESUP.PREHORVIS", DbType.Int32, TipoTablaBD.TESPRESUP, "HorasVisita", false, false, false, false);
        /// <summary>
        /// CoeficienteCorrector and the Honorarios columns are Decimal. This class only carries
        /// them: HonorariosTotal is a stored column, not a sum computed here.
        /// </summary>
        Field _CoeficienteCorrector = new Field("TESPRESUP.PRECOECOR", DbType.Decimal, TipoTablaBD.TESPRESUP, "CoeficienteCorrector", false, false, false, false);
        Field _HonorariosMasaHereditaria = new Field("TESPRESUP.PREHONMAH", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosMasaHereditaria", false, false, false, false);
        Field _HonorariosCausantes = new Field("TESPRESUP.PREHONCAU", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosCausantes", false, false, false, false);
        Field _HonorariosCausaHabientes = new Field("TESPRESUP.PREHONCAH", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosCausaHabientes", false, false, false, false);
        Field _HonorariosFincas = new Field("TESPRESUP.PREHONFIN", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosFincas", false, false, false, false);
        Field _HonorariosAsistenciaFirma = new Field("TESPRESUP.PREHONASF", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosAsistenciaFirma", false, false, false, false);
        Field _HonorariosRelacionPrivada = new Field("TESPRESUP.PREHONREP", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosRelacionPrivada", false, false, false, false);
        Field _HonorariosDeclaracionHerederos = new Field("TESPRESUP.PREHONDEH", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosDeclaracionHerederos", false, false, false, false);
        Field _HonorariosAbintestatoJudicial = new Field("TESPRESUP.PREHONABJ", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosAbintestatoJudicial", false, false, false, false);
        Field _HonorariosVisita = new Field("TESPRESUP.PREHONVIS", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosVisita", false, false, false, false);
        Field _HonorariosOtrosActosJuridicos = new Field("TESPRESUP.PREHONOTR", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosOtrosActosJuridicos", false, false, false, false);
        Field _HonorariosConfeccionPresupuesto = new Field("TESPRESUP.PREHONCON", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosConfeccionPresupuesto", false, false, false, false);
        /// <summary>
        /// HonariosOtrosDiversos is spelled as it stands in both field and property. Because the
        /// property name is the DataMember name, renaming it changes the serialized contract.
        /// </summary>
        Field _HonariosOtrosDiversos = new Field("TESPRESUP.PREHONDIV", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonariosOtrosDiversos", false, false, false, false);
        Field _HonorariosTotal = new Field("TESPRESUP.PREHONTOT", DbType.Decimal, TipoTablaBD.TESPRESUP, "HonorariosTotal", false, false, false, false);
        Field _FechaUltimaModificacion = new Field("TESPRESUP.PREFECMOD", DbType.DateTime, TipoTablaBD.TESPRESUP, "FechaUltimaModificacion", false, false, false, false);
        Field _Descripcion = new Field("TESPRESUP.PREDESCRI", DbType.String, TipoTablaBD.TESPRESUP, "Descripcion", false, false, false, false);
        /// <summary>
        /// PRECODUSU is joined to INTEMPLEA.EMLCODUSU. The readable tutor text comes from the Tutor
        /// expression declared just above the lookup fields.
        /// </summary>
        Field _CodigoTutor = new Field("TESPRESUP.PRECODUSU", DbType.Int32, TipoTablaBD.TESPRESUP, "CodigoTutor", false, false, false, false);
        /// <summary>
        /// GestionarPlusvalia is Int16 typed with TipoSiNo. Its property is one of six marked
        /// RequiredFieldValidator.
        /// </summary>
        Field _GestionarPlusvalia = new Field("TESPRESUP.PREESPLUS", DbType.Int16, TipoTablaBD.TESPRESUP, "Gestionar Plusvalía", false, false, false, true, typeof(TipoSiNo));
        /// <summary>
        /// The office code is stored as a string of up to 4 characters. It is resolved together
        /// with PRECODPRO, so the same code can name different offices under different
        /// procedencias.
        /// </summary>
        Field _CodigoOficina = new Field("TESPRESUP.PRECODOFI", DbType.String, TipoTablaBD.TESPRESUP, "Código Oficina", false, false, false, false, false, false);
        Field _Contacto = new Field("TESPRESUP.PRECONTAC", DbType.String, TipoTablaBD.TESPRESUP, "Contacto", false, false, false, false, false, false);
        Field _Telefono = new Field("TESPRESUP.PRETELEFO", DbType.String, TipoTablaBD.TESPRESUP, "Teléfono", false, false, false, false, false, false);
        /// <summary>
        /// The email column name is PRE_EMAIL, with an underscore, unlike the nine-letter pattern
        /// of the other TESPRESUP columns.
        /// </summary>
        Field _Email = new Field("TESPRESUP.PRE_EMAIL", DbType.String, TipoTablaBD.TESPRESUP, "Email", false, false, false, false, false, false);

        /// Otros predicados
        Field _Tutor = new Field("INTEMPLEA.EMLNOMBRE + ' ' + INTEMPLEA.EMLAPELLI AS EMLTUTOR", DbType.String, TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false);
        /// <summary>
        /// From here the fields read joined lookup tables, not TESPRESUP. The Tutor field above is
        /// a computed expression that joins EMLNOMBRE and EMLAPELLI with one space under the alias
        /// EMLTUTOR. Unqualified names such as MUNNOMBRE only resolve while no other joined table
        /// has a column of the same name.
        /// </summary>
        Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        /// <summary>
        /// PRONOMBRE exists in both INTPROVIN and DGTPROCED. Each is therefore qualified, and the
        /// procedencia one is aliased PRONOMBRE1, so the two come back as separate result columns.
        /// </summary>
        Field _Provincia = new Field("INTPROVIN.PRONOMBRE AS PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        /// <summary>
        /// CausanteTipoVia and DescripcionSiglaVia both read SIGDESCRI from DGTSIGVIA, so after a
        /// load they hold the same text. SiglaVia reads SIG_SIGLA from the same row.
        /// </summary>
        Field _CausanteTipoVia = new Field("SIGDESCRI", DbType.String, TipoTablaBD.DGTSIGVIA, "Descripción Sigla Vía", false, false, false, false, false, false);
        Field _CausantePais = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTPAISES, "Nombre Pais", false, false, false, false, false, false);
        Field _SiglaVia = new Field("SIG_SIGLA", DbType.String, TipoTablaBD.DGTSIGVIA, "Sigla", false, false, false, false, false, false);
        Field _DescripcionSiglaVia = new Field("SIGDESCRI", DbType.String, TipoTablaBD.DGTSIGVIA, "Descripción Sigla", false, false, false, false, false, false);
        /// <summary>
        /// The region is not stored on the budget. It is reached from the province code: PRECAFCPR
        /// gives the INTPROVIN row, its PROCOMAUT gives the INTCOMAUT row, and that row supplies
        /// CAUCODIGO here and CAUNOMBRE in CausanteComunidadAutonoma.
        /// </summary>
        Field _CausanteCodigoComunidadAutonoma = new Field("CAUCODIGO", DbType.Int32, TipoTablaBD.INTCOMAUT, "Código CCAA", false, false, false, false, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// SUCSUCESI is reached in two hops. PRECATISU matches TESSUCCCA.SUACODIGO, and that row's
        /// SUACODSUC matches TESTIPSUC.SUCCODIGO.
        /// </summary>
        Field _CausanteTipoSucesion = new Field("SUCSUCESI", DbType.String, TipoTablaBD.TESTIPSUC, "Tipo Sucesión", false, false, false, false, false, false);
        Field _CausanteRegimenMatrimonial = new Field("RMAREGIME", DbType.String, TipoTablaBD.TESREGMAT, "Descripción Régimen Matrimonial", false, false, false, false);
        /// <summary>
        /// ECVESTADO and ECVREGMAT both come from the TESESTCIV row reached through TESECICAU.
        /// </summary>
        Field _CausanteTipoEstadoCivil = new Field("ECVESTADO", DbType.String, TipoTablaBD.TESESTCIV, "Tipo Estado Civil", false, false, false, false, false, false);
        Field _CausanteTieneRegimenMatrimonial = new Field("ECVREGMAT", DbType.Int16, TipoTablaBD.TESESTCIV, "Tiene Régimen Matrimonial", false, false, false, false, false, false);
        Field _Procedencia = new Field("DGTPROCED.PRONOMBRE AS PRONOMBRE1", DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia", false, false, false, false);
        Field _Notario = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Nombre Notario", false, false, false, false);
        Field _Juzgado = new Field("JUZNOMBRE", DbType.String, TipoTablaBD.DGTJUZGAD, "Nombre Juzgado", false, false, false, false);
        Field _CausanteComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false);
        /// <summary>
        /// The table expression carries the alias TESPRESUP_ORIGINAL and the column is qualified
        /// with it. This keeps the original budget's number apart from the row's own PRENUMPRE.
        /// </summary>
        Field _NumeroPresupuestoOriginal = new Field("TESPRESUP_ORIGINAL.PRENUMPRE AS PRENUMPRE_ORIGINAL", DbType.String, TipoTablaBD.TESPRESUP + " TESPRESUP_ORIGINAL", "Número Presupuesto Original", false, false, false, false);
        /// <summary>
        /// OFINOMBRE comes from the office relation, which matches on both office code and
        /// procedencia code.
        /// </summary>
        Field _Oficina = new Field("OFINOMBRE", DbType.String, TipoTablaBD.DGTOFICIN, "Oficina", false, false, false, false, false, false);

        // Presupuestos Hijo
        List<EntCausaHabienteRequest> _PresupuestoCausaHabiente = new List<EntCausaHabienteRequest>();
        /// <summary>
        /// Each child list starts as an empty list, so a new instance yields empty collections
        /// rather than null. No code in this class fills them, and the setters accept whatever list
        /// is assigned.
        /// </summary>
        List<EntBienRequest> _Bienes = new List<EntBienRequest>();
        List<EntRepartoBienRequest> _RepartoBienes = new List<EntRepartoBienRequest>();
        List<EntReduccionPresupuestoRequest> _ReduccionesPresupuesto = new List<EntReduccionPresupuestoRequest>();
        List<EntLiquidacionRequest> _Liquidaciones = new List<EntLiquidacionRequest>();
        /// <summary>
        /// PresupuestosRelacionados is typed with a Model class, whereas the other child lists hold
        /// Request classes.
        /// </summary>
        List<EntPresupuestoRelacionadoModel> _PresupuestosRelacionados = new List<EntPresupuestoRelacionadoModel>();
        List<EntPresupuestoGestionRequest> _Gestiones = new List<EntPresupuestoGestionRequest>();
        List<EntPresupuestoPlusvaliaRequest> _Plusvalias = new List<EntPresupuestoPlusvaliaRequest>();
        #endregion

        #region Properties
        /// <summary>
        /// Each property returns and replaces the whole Field object, so a setter swaps the column
        /// definition itself, not just a value inside it.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        /// <summary>
        /// NumeroPresupuesto, NumeroProtocolo and NumeroAuto each carry StringLengthValidator(20).
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroPresupuesto
        {
            get { return _NumeroPresupuesto; }
            set { _NumeroPresupuesto = value; }
        }
        /// <summary>
        /// FechaGeneracion, CausanteFechaNacimiento and CausanteFechaDefuncion are the properties
        /// that carry DateFormatValidator.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaGeneracion { get { return _FechaGeneracion; } set { _FechaGeneracion = value; } }
        /// <summary>
        /// CausanteNIF combines NIFCIFValidator with StringLengthValidator(9) and is not marked
        /// RequiredFieldValidator.
        /// </summary>
        [NIFCIFValidator]
        [DataMember]
        [StringLengthValidator(9)]
        public Field CausanteNIF { get { return _CausanteNIF; } set { _CausanteNIF = value; } }
        /// <summary>
        /// CausanteNombre is required and limited to 150 characters, the same limit as
        /// CausanteDireccion.
        /// </summary>
        [StringLengthValidator(150)]
        [DataMember]
        [RequiredFieldValidator]
        public Field CausanteNombre { get { return _CausanteNombre; } set { _CausanteNombre = value; } }
        [DateFormatValidator]
        [DataMember]
        public Field CausanteFechaNacimiento { get { return _CausanteFechaNacimiento; } set { _CausanteFechaNacimiento = value; } }
        /// <summary>
        /// Of the two causante dates, only the death date is marked required.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CausanteFechaDefuncion { get { return _CausanteFechaDefuncion; } set { _CausanteFechaDefuncion = value; } }
        /// <summary>
        /// The civil-status code is required, while the matrimonial-regime code on the next
        /// property is not.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CausanteCodigoEstadoCivil { get { return _CausanteCodigoEstadoCivil; } set { _CausanteCodigoEstadoCivil = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteCodigoRegimenMatrimonial { get { return _CausanteCodigoRegimenMatrimonial; } set { _CausanteCodigoRegimenMatrimonial = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteCodigoTipoVia { get { return _CausanteCodigoTipoVia; } set { _CausanteCodigoTipoVia = value; } }
        [StringLengthValidator(150)]
        [DataMember]
        public Field CausanteDireccion { get { return _CausanteDireccion; } set { _CausanteDireccion = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteNumero { get { return _CausanteNumero; } set { _CausanteNumero = value; } }
        /// <summary>
        /// Escalera, Piso and Puerta share a 3-character limit.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        public Field CausanteEscalera { get { return _CausanteEscalera; } set { _CausanteEscalera = value; } }
        [StringLengthValidator(3)]
        [DataMember]
        public Field CausantePiso { get { return _CausantePiso; } set { _CausantePiso = value; } }
        [StringLengthValidator(3)]
        [DataMember]
        public Field CausantePuerta { get { return _CausantePuerta; } set { _CausantePuerta = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteCodigoMunicipio { get { return _CausanteCodigoMunicipio; } set { _CausanteCodigoMunicipio = value; } }
        /// <summary>
        /// The province code is required and limited to 2 characters, matching its string type in
        /// the field declaration.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        [RequiredFieldValidator]
        public Field CausanteCodigoProvincia { get { return _CausanteCodigoProvincia; } set { _CausanteCodigoProvincia = value; } }
        /// <summary>
        /// The postal code is held as text with a 5-character limit, so leading zeros survive.
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CausanteCodigoPostal { get { return _CausanteCodigoPostal; } set { _CausanteCodigoPostal = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CausanteCodigoPais { get { return _CausanteCodigoPais; } set { _CausanteCodigoPais = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteDeclarantePatrimonio { get { return _CausanteDeclarantePatrimonio; } set { _CausanteDeclarantePatrimonio = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteCodigoTipoSucesion { get { return _CausanteCodigoTipoSucesion; } set { _CausanteCodigoTipoSucesion = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CausanteNumeroInteresados { get { return _CausanteNumeroInteresados; } set { _CausanteNumeroInteresados = value; } }
        /// <summary>
        /// CodigoProcedencia is both required and numeric, and it also drives the procedencia and
        /// office joins.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoNotario { get { return _CodigoNotario; } set { _CodigoNotario = value; } }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoJuzgado { get { return _CodigoJuzgado; } set { _CodigoJuzgado = value; } }
        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroAuto { get { return _NumeroAuto; } set { _NumeroAuto = value; } }
        [DataMember]
        public Field Fecha { get { return _Fecha; } set { _Fecha = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipoIntestada { get { return _CodigoTipoIntestada; } set { _CodigoTipoIntestada = value; } }

        /// <summary>
        /// Municipio and Provincia carry length limits of 75 and 50, although their values come
        /// from the joined tables.
        /// </summary>
        [StringLengthValidator(75)]
        [DataMember]
        public Field Municipio { get { return _Municipio; } set { _Municipio = value; } }
        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        /// <summary>
        /// The lookup properties from here to NumeroPresupuestoOriginal have no validators, apart
        /// from CausanteTipoSucesion's 100-character limit.
        /// </summary>
        [DataMember]
        public Field CausanteTipoVia { get { return _CausanteTipoVia; } set { _CausanteTipoVia = value; } }
        [DataMember]
        public Field CausantePais { get { return _CausantePais; } set { _CausantePais = value; } }
        [DataMember]
        public Field SiglaVia { get { return _SiglaVia; } set { _SiglaVia = value; } }
        [DataMember]
        public Field DescripcionSiglaVia { get { return _DescripcionSiglaVia; } set { _DescripcionSiglaVia = value; } }
        [DataMember]
        public Field CausanteCodigoComunidadAutonoma { get { return _CausanteCodigoComunidadAutonoma; } set { _CausanteCodigoComunidadAutonoma = value; } }
        [DataMember]
        [StringLengthValidator(100)]
        public Field CausanteTipoSucesion { get { return _CausanteTipoSucesion; } set { _CausanteTipoSucesion = value; } }
        [DataMember]
        public Field CausanteRegimenMatrimonial { get { return _CausanteRegimenMatrimonial; } set { _CausanteRegimenMatrimonial = value; } }

        [DataMember]
        public Field CausanteTipoEstadoCivil { get { return _CausanteTipoEstadoCivil; } set { _CausanteTipoEstadoCivil = value; } }
        [DataMember]
        public Field CausanteTieneRegimenMatrimonial { get { return _CausanteTieneRegimenMatrimonial; } set { _CausanteTieneRegimenMatrimonial = value; } }

        [DataMember]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember]
        public Field Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        [DataMember]
        public Field Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }
        [DataMember]
        public Field CausanteComunidadAutonoma
        {
            get { return _CausanteComunidadAutonoma; }
            set { _CausanteComunidadAutonoma = value; }
        }
        /// <summary>
        /// CodigoPresupuestoOriginal is checked as numeric and drives the self-join that fills
        /// NumeroPresupuestoOriginal.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPresupuestoOriginal
        {
            get { return _CodigoPresupuestoOriginal; }
            set { _CodigoPresupuestoOriginal = value; }
        }
        [DataMember]
        public Field CausanteDefuncionConyuge
        {
            get { return _CausanteDefuncionConyuge; }
            set { _CausanteDefuncionConyuge = value; }
        }
        [DataMember]
        public Field NumeroPresupuestoOriginal
        {
            get { return _NumeroPresupuestoOriginal; }
            set { _NumeroPresupuestoOriginal = value; }
        }

        /// <summary>
        /// Liquidaciones is a child list exposed among the Field properties. It is backed by
        /// _Liquidaciones, which starts empty.
        /// </summary>
        [DataMember]
        public List<EntLiquidacionRequest> Liquidaciones
        {
            get { return _Liquidaciones; }
            set { _Liquidaciones = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field NumeroFincas
        {
            get { return _NumeroFincas; }
            set { _NumeroFincas = value; }
        }
        /// <summary>
        /// The five TipoSiNo flags are checked with IsNumericValidator and none is marked required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field AsistenciaFirma
        {
            get { return _AsistenciaFirma; }
            set { _AsistenciaFirma = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field RelacionPrivada
        {
            get { return _RelacionPrivada; }
            set { _RelacionPrivada = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field DeclaracionHerederos
        {
            get { return _DeclaracionHerederos; }
            set { _DeclaracionHerederos = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field AbintestatoJudicial
        {
            get { return _AbintestatoJudicial; }
            set { _AbintestatoJudicial = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field VisitaAsesoramiento
        {
            get { return _VisitaAsesoramiento; }
            set { _VisitaAsesoramiento = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HorasVisita
        {
            get { return _HorasVisita; }
            set { _HorasVisita = value; }
        }
        /// <summary>
        /// CoeficienteCorrector is a decimal column checked only as numeric. No range is enforced
        /// here.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CoeficienteCorrector
        {
            get { return _CoeficienteCorrector; }
            set { _CoeficienteCorrector = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosMasaHereditaria
        {
            get { return _HonorariosMasaHereditaria; }
            set { _HonorariosMasaHereditaria = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosCausantes
        {
            get { return _HonorariosCausantes; }
            set { _HonorariosCausantes = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosCausaHabientes
        {
            get { return _HonorariosCausaHabientes; }
            set { _HonorariosCausaHabientes = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosFincas
        {
            get { return _HonorariosFincas; }
            set { _HonorariosFincas = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosAsistenciaFirma
        {
            get { return _HonorariosAsistenciaFirma; }
            set { _HonorariosAsistenciaFirma = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosRelacionPrivada
        {
            get { return _HonorariosRelacionPrivada; }
            set { _HonorariosRelacionPrivada = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosDeclaracionHerederos
        {
            get { return _HonorariosDeclaracionHerederos; }
            set { _HonorariosDeclaracionHerederos = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosAbintestatoJudicial
        {
            get { return _HonorariosAbintestatoJudicial; }
            set { _HonorariosAbintestatoJudicial = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosVisita
        {
            get { return _HonorariosVisita; }
            set { _HonorariosVisita = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosOtrosActosJuridicos
        {
            get { return _HonorariosOtrosActosJuridicos; }
            set { _HonorariosOtrosActosJuridicos = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosConfeccionPresupuesto
        {
            get { return _HonorariosConfeccionPresupuesto; }
            set { _HonorariosConfeccionPresupuesto = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field HonariosOtrosDiversos
        {
            get { return _HonariosOtrosDiversos; }
            set { _HonariosOtrosDiversos = value; }
        }
        /// <summary>
        /// HonorariosTotal is validated as numeric like the other fee columns, and nothing here
        /// recomputes it from them.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosTotal
        {
            get { return _HonorariosTotal; }
            set { _HonorariosTotal = value; }
        }
        [DataMember]
        public Field FechaUltimaModificacion
        {
            get { return _FechaUltimaModificacion; }
            set { _FechaUltimaModificacion = value; }
        }
        /// <summary>
        /// Descripcion allows up to 250 characters, the longest limit in this class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }
        /// <summary>
        /// Tutor is read-only data in practice: its column is a computed expression over INTEMPLEA.
        /// </summary>
        [DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        /// <summary>
        /// GestionarPlusvalia is one of six required properties, together with CausanteNombre,
        /// CausanteFechaDefuncion, CausanteCodigoEstadoCivil, CausanteCodigoProvincia and
        /// CodigoProcedencia.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field GestionarPlusvalia
        {
            get { return _GestionarPlusvalia; }
            set { _GestionarPlusvalia = value; }
        }
        /// <summary>
        /// CodigoOficina is limited to 4 characters and feeds the first condition of the office
        /// relation.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataMember]
        [StringLengthValidator(200)]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        /// <summary>
        /// Telefono is free text up to 100 characters with no numeric check, so separators and
        /// prefixes pass.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        /// Email carries both a 100-character limit and EmailValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [EmailValidator]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Oficina is a lookup from DGTOFICIN limited to 100 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        #region PresupuestosHijo
        /// <summary>
        /// The child-list properties expose the lists created at field initialization. Callers add
        /// to the same list instance unless a setter replaces it.
        /// </summary>
        [DataMember]
        public List<EntCausaHabienteRequest> PresupuestoCausaHabiente
        {
            get { return _PresupuestoCausaHabiente; }
            set { _PresupuestoCausaHabiente = value; }
        }
        [DataMember]
        public List<EntBienRequest> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }
        [DataMember]
        public List<EntRepartoBienRequest> RepartoBienes
        {
            get { return _RepartoBienes; }
            set { _RepartoBienes = value; }
        }
        [DataMember]
        public List<EntReduccionPresupuestoRequest> ReduccionesPresupuesto
        {
            get { return _ReduccionesPresupuesto; }
            set { _ReduccionesPresupuesto = value; }
        }
        [DataMember]
        public List<EntPresupuestoRelacionadoModel> PresupuestosRelacionados
        {
            get { return _PresupuestosRelacionados; }
            set { _PresupuestosRelacionados = value; }
        }
        [DataMember]
        public List<EntPresupuestoGestionRequest> Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }
        [DataMember]
        public List<EntPresupuestoPlusvaliaRequest> Plusvalias
        {
            get { return _Plusvalias; }
            set { _Plusvalias = value; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Each new instance builds its own relation list in the inherited RelationList. Every
        /// Relation names a from-table, a to-table, a join type and a list of Conditions. Each
        /// Condition pairs a left column with a right column.
        /// </summary>
        public EntPresupuestoRequest()
        {
            #region Relations
            // string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAFCMU") yields the table name,
            // a dot and PRECAFCMU. The municipality is then matched on INTMUNICI.MUNCODIGO.
            List<Condition> lstConditionCausMunici = new List<Condition>();
            lstConditionCausMunici.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAFCMU"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation rCausMunici = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.INTMUNICI, RelationType.INNER, lstConditionCausMunici);
            this.RelationList.Add(rCausMunici);

            // The province relation gives INTPROVIN, which the region relation further down starts
            // from.
            List<Condition> lstConditionCausProvin = new List<Condition>();
            lstConditionCausProvin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAFCPR"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation rCausProvin = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.INTPROVIN, RelationType.INNER, lstConditionCausProvin);
            this.RelationList.Add(rCausProvin);

            // The road type is matched on DGTSIGVIA.SIGCODIGO. This one join supplies
            // CausanteTipoVia, SiglaVia and DescripcionSiglaVia.
            List<Condition> lstConditionCausTipoVia = new List<Condition>();
            lstConditionCausTipoVia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECATVIA"), string.Format("{0}.{1}", TipoTablaBD.DGTSIGVIA, "SIGCODIGO")));
            Relation rCausTipoVia = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.DGTSIGVIA, RelationType.INNER, lstConditionCausTipoVia);
            this.RelationList.Add(rCausTipoVia);

            // The country code is matched on INTPAISES.PAICODIGO to supply PAINOMBRE.
            List<Condition> lstConditionCausPais = new List<Condition>();
            lstConditionCausPais.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAFCPA"), string.Format("{0}.{1}", TipoTablaBD.INTPAISES, "PAICODIGO")));
            Relation rCausPais = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.INTPAISES, RelationType.INNER, lstConditionCausPais);
            this.RelationList.Add(rCausPais);

            // This relation starts from INTPROVIN rather than TESPRESUP. It depends on the
            // province relation above, the only one here that brings INTPROVIN in.
            List<Condition> lstConditionCausProvinciaComunidad = new List<Condition>();
            lstConditionCausProvinciaComunidad.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCOMAUT"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation rCausProvinciaComunidad = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT, RelationType.INNER, lstConditionCausProvinciaComunidad);
            this.RelationList.Add(rCausProvinciaComunidad);

            // This is the first hop of the succession-type chain, from PRECATISU to
            // TESSUCCCA.SUACODIGO.
            List<Condition> lstConditionCodigoTipoSucesion = new List<Condition>();
            lstConditionCodigoTipoSucesion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECATISU"), string.Format("{0}.{1}", TipoTablaBD.TESSUCCCA, "SUACODIGO")));
            Relation rCodigoTipoSucesion = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.TESSUCCCA, RelationType.INNER, lstConditionCodigoTipoSucesion);
            this.RelationList.Add(rCodigoTipoSucesion);

            // This second hop starts from TESSUCCCA, which only the preceding relation joins, and
            // reaches TESTIPSUC for SUCSUCESI.
            List<Condition> lstConditionTipoSucesionFinal = new List<Condition>();
            lstConditionTipoSucesionFinal.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESSUCCCA, "SUACODSUC"), string.Format("{0}.{1}", TipoTablaBD.TESTIPSUC, "SUCCODIGO")));
            Relation rTipoSucesionFinal = new Relation(TipoTablaBD.TESSUCCCA, TipoTablaBD.TESTIPSUC, RelationType.INNER, lstConditionTipoSucesionFinal);
            this.RelationList.Add(rTipoSucesionFinal);

            // This is the first hop of the matrimonial-regime chain, into TESRMACAU on RMCCODIGO.
            List<Condition> lstConditionCausRMatrim = new List<Condition>();
            lstConditionCausRMatrim.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAREGM"), string.Format("{0}.{1}", TipoTablaBD.TESRMACAU, "RMCCODIGO")));
            Relation rCausRMatrim = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.TESRMACAU, RelationType.INNER, lstConditionCausRMatrim);
            this.RelationList.Add(rCausRMatrim);

            // This hop goes from TESRMACAU.RCMCODTIR to TESREGMAT.RMACODIGO to supply RMAREGIME.
            // It relies on the relation just above.
            List<Condition> lstConditionCausRMatrimFinal = new List<Condition>();
            lstConditionCausRMatrimFinal.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESRMACAU, "RCMCODTIR"), string.Format("{0}.{1}", TipoTablaBD.TESREGMAT, "RMACODIGO")));
            Relation rCausRMatrimFinal = new Relation(TipoTablaBD.TESRMACAU, TipoTablaBD.TESREGMAT, RelationType.INNER, lstConditionCausRMatrimFinal);
            this.RelationList.Add(rCausRMatrimFinal);

            // This is the first hop of the civil-status chain, into TESECICAU on ECICODIGO.
            List<Condition> lstConditionCausTipoEstCiv = new List<Condition>();
            lstConditionCausTipoEstCiv.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECAESTC"), string.Format("{0}.{1}", TipoTablaBD.TESECICAU, "ECICODIGO")));
            Relation rCausTipoEstCiv = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.TESECICAU, RelationType.INNER, lstConditionCausTipoEstCiv);
            this.RelationList.Add(rCausTipoEstCiv);

            // This hop goes from TESECICAU.ECICODTIE to TESESTCIV.ECVCODIGO. The resulting row
            // feeds both CausanteTipoEstadoCivil and CausanteTieneRegimenMatrimonial.
            List<Condition> lstConditionCausTipoEstCivFinal = new List<Condition>();
            lstConditionCausTipoEstCivFinal.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESECICAU, "ECICODTIE"), string.Format("{0}.{1}", TipoTablaBD.TESESTCIV, "ECVCODIGO")));
            Relation rCausTipoEstCivFinal = new Relation(TipoTablaBD.TESECICAU, TipoTablaBD.TESESTCIV, RelationType.INNER, lstConditionCausTipoEstCivFinal);
            this.RelationList.Add(rCausTipoEstCivFinal);

            // The procedencia code is matched on DGTPROCED.PROCODIGO.
            List<Condition> lstConditionCodigoProcedencia = new List<Condition>();
            lstConditionCodigoProcedencia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // This is a LEFT join, so a budget whose PRECODPRO has no row in DGTPROCED
            // still loads, with Procedencia empty. A missing match in any of the INNER
            // relations here drops the whole budget row from the result.
            Relation rCodigoProcedencia = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.DGTPROCED, RelationType.LEFT, lstConditionCodigoProcedencia);
            this.RelationList.Add(rCodigoProcedencia);

            // The notary code is matched on DGTNOTARI.NOTCODIGO through an INNER relation.
            List<Condition> lstConditionNotario = new List<Condition>();
            lstConditionNotario.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODNOT"), string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODIGO")));
            Relation rNotario = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.DGTNOTARI, RelationType.INNER, lstConditionNotario);
            this.RelationList.Add(rNotario);

            List<Condition> lstConditionJuzgado = new List<Condition>();
            lstConditionJuzgado.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODJUZ"), string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZNUMINT")));
            // The court is matched on JUZNUMINT, not on a JUZCODIGO-style key. As a LEFT join, a
            // budget without a court match still loads, with Juzgado empty.
            Relation rJuzgado = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.DGTJUZGAD, RelationType.LEFT, lstConditionJuzgado);
            this.RelationList.Add(rJuzgado);

            // The right side is written literally with the alias TESPRESUP_ORIGINAL. Formatting it
            // from TipoTablaBD would name the base table, the same one on the left.
            List<Condition> lstConditionCodigoPresupuestoOriginal = new List<Condition>();
            lstConditionCodigoPresupuestoOriginal.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODPRE"), "TESPRESUP_ORIGINAL.PRECODIGO"));
            Relation rCodigoPresupuestoOriginal = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.TESPRESUP + " TESPRESUP_ORIGINAL", RelationType.LEFT, lstConditionCodigoPresupuestoOriginal);
            this.RelationList.Add(rCodigoPresupuestoOriginal);

            // The target is written as the table name followed by the alias INTEMPLEA, and the
            // condition's right side uses that alias literally.
            List<Condition> lstConditionCodigoTutor = new List<Condition>();
            lstConditionCodigoTutor.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODUSU"), "INTEMPLEA.EMLCODUSU"));
            Relation rCodigoTutor = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.INTEMPLEA + " INTEMPLEA", RelationType.INNER, lstConditionCodigoTutor);
            this.RelationList.Add(rCodigoTutor);

            // The office join needs two conditions. For example, a budget with office code "0001"
            // under procedencia 3 matches only the DGTOFICIN row whose OFICODIGO is "0001" and
            // whose OFICODPRO is 3, not an office with the same code under procedencia 5.
            List<Condition> lstConditionCodigoOficina = new List<Condition>();
            lstConditionCodigoOficina.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODOFI"), string.Format("{0}.{1}", TipoTablaBD.DGTOFICIN, "OFICODIGO")));
            lstConditionCodigoOficina.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESPRESUP, "PRECODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTOFICIN, "OFICODPRO")));
            Relation rCodigoOficina = new Relation(TipoTablaBD.TESPRESUP, TipoTablaBD.DGTOFICIN, RelationType.INNER, lstConditionCodigoOficina);
            this.RelationList.Add(rCodigoOficina);
            #endregion
        }
    }
}
