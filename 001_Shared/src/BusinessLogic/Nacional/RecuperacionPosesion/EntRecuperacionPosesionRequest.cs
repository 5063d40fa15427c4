/*
 * Models one DGTRECPOS row as a GenericModel whose state is a set of Field objects. Most of them
 * map a DGTRECPOS column, and the rest map description columns in lookup and employee tables. The
 * constructor registers, in the inherited RelationList, the joins that link DGTRECPOS to those
 * tables. Each join condition is built from a Field's FieldName, which ties the stored code fields
 * to the description fields they fill. Each Field is exposed through a [DataMember] property, and
 * most carry a StringLengthValidator or IsNumericValidator attribute. Two lists of
 * EntRecuperacionSeguimientoRequest and EntRecuperacionDeudorRequest objects travel beside the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Generic.IO;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.BusinessLogic;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    /// <summary>
    /// The class is marked both [Serializable] and [DataContract]. Under data-contract
    /// serialization only members with [DataMember] are written, so every Field property and both
    /// lists travel. The public field SolicitarLiquidacion has no such attribute and is left out.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntRecuperacionPosesionRequest : GenericModel
    {
        #region Campos

        /// <summary>
        /// This is the only Field in the class built with all four boolean flags set to true. Every
        /// other field either omits the flags or passes at most the fourth one as true.
        /// </summary>
        private Field _Codigo = new Field("RPOCODIGO", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código", true, true, true, true);
        private Field _Delegacion = new Field("RPODELEGA", DbType.String, TipoTablaBD.DGTRECPOS, "Delegación");
        private Field _CodigoProcedencia = new Field("RPOCODPRO", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Procedencia");
        private Field _ExpedienteBanco = new Field("RPOEXPBAN", DbType.String, TipoTablaBD.DGTRECPOS, "Expediente Banco", false, false, false, false);
        private Field _CodigoExpediente = new Field("RPOCODEXP", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Expediente");
        private Field _FechaPosesion = new Field("RPOFECPOS", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Posesión");
        private Field _FechaPrevista = new Field("RPOFECPRE", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Prevista");
        private Field _FechaTitulo = new Field("RPOFECTIT", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Título");
        private Field _GestionActiva = new Field("RPOGESACT", DbType.Int16, TipoTablaBD.DGTRECPOS, "Gestión Activa");
        /// <summary>
        /// Habitado, Negociado, Contactado and Visitado each pair an Int16 column with
        /// typeof(TipoSiNo) as the last argument, and their properties also carry
        /// IsNumericValidator. NoVisitable, GestionActiva and InformeOcupacional are Int16 columns
        /// too, but they pass no such type.
        /// </summary>
        private Field _Habitado = new Field("RPOHABITA", DbType.Int16, TipoTablaBD.DGTRECPOS, "Habitado", false, false, false, false, typeof(TipoSiNo));
        private Field _Negociado = new Field("RPONEGOCI", DbType.Int16, TipoTablaBD.DGTRECPOS, "Negociado", false, false, false, false, typeof(TipoSiNo));
        private Field _Contactado = new Field("RPOCONTAC", DbType.Int16, TipoTablaBD.DGTRECPOS, "Contactado", false, false, false, false, typeof(TipoSiNo));
        private Field _Visitado = new Field("RPOVISITA", DbType.Int16, TipoTablaBD.DGTRECPOS, "Visitado", false, false, false, false, typeof(TipoSiNo));
        private Field _Letrado = new Field("RPOLETRAD", DbType.String, TipoTablaBD.DGTRECPOS, "Letrado");
        private Field _NumeroAutos = new Field("RPONUMAUT", DbType.String, TipoTablaBD.DGTRECPOS, "Número Autos", false, false, false, false);
        private Field _CodigoOficina = new Field("RPOCODOFI", DbType.String, TipoTablaBD.DGTRECPOS, "Código Oficina", false, false, false, false);
        private Field _ZonaBanco = new Field("RPOZONBAN", DbType.String, TipoTablaBD.DGTRECPOS, "Zona Banco");
        private Field _DireccionFinca = new Field("RPOFINDIR", DbType.String, TipoTablaBD.DGTRECPOS, "Dirección Finca", false, false, false, false);
        private Field _NumeroFinca = new Field("RPOFINNUM", DbType.String, TipoTablaBD.DGTRECPOS, "Número Finca", false, false, false, false);
        private Field _NumeroRegistro = new Field("RPOFINNRE", DbType.Int32, TipoTablaBD.DGTRECPOS, "Número Registro");
        private Field _LocalidadRegistro = new Field("RPOFINLRE", DbType.String, TipoTablaBD.DGTRECPOS, "Localidad Registro");
        private Field _LocalidadFinca = new Field("RPOFINLOC", DbType.String, TipoTablaBD.DGTRECPOS, "Localidad Finca", false, false, false, false);
        private Field _ProvinciaFinca = new Field("RPOFINPRV", DbType.String, TipoTablaBD.DGTRECPOS, "Provincia Finca");
        private Field _FechaInicio = new Field("RPOGESINI", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Inicio");
        private Field _FechaFin = new Field("RPOGESFIN", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Fin");
        private Field _ImporteCerrajero = new Field("RPOGESICE", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Importe Cerrajero");
        private Field _ImporteGestion = new Field("RPOGESIGE", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Importe Gestión");
        private Field _ImporteKilometraje = new Field("RPOGESKME", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Importe Kilometraje");
        private Field _ImportePagoDemandado = new Field("RPOGESIPD", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Importe Pago Demandado");
        private Field _ImportePagoExterno = new Field("RPOGESIPE", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Importe Pago Externo");
        private Field _TipoGestion = new Field("RPOTIPGES", DbType.Int32, TipoTablaBD.DGTRECPOS, "Tipo Gestión");
        private Field _EstadoRecuperacion = new Field("RPOTIPEST", DbType.Int32, TipoTablaBD.DGTRECPOS, "Estado Recuperación");
        /// <summary>
        /// Each lookup-code field passes a TipoBusqueda value and a final true. The fourth flag is
        /// true only for the posesoria, jurídica, comercial and tipo-finca codes and for
        /// INEProvinciaFinca. The juzgado, usuario, negociación, contacto-letrado and estado codes
        /// pass it as false. The FieldName of these fields is what the constructor concatenates
        /// into its join conditions.
        /// </summary>
        private Field _CodigoProcedenciaSituacionPosesoria = new Field("RPOTIPSIT", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Situación Posesoria", false, false, false, true, null, TipoBusqueda.ProcedenciaSituacionPosesoria, true);
        private Field _CodigoProcedenciaSituacionJuridica = new Field("RPOTIPSJF", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Situación Jurídica", false, false, false, true, null, TipoBusqueda.ProcedenciaSituacionJuridica, true);
        private Field _CodigoProcedenciaSituacionComercial = new Field("RPOTIPSIC", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Situación Comercial", false, false, false, true, null, TipoBusqueda.ProcedenciaSituacionComercial, true);
        private Field _CodigoProcedenciaTipoFinca = new Field("RPOTIPRTF", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Tipo Finca", false, false, false, true, null, TipoBusqueda.ProcedenciaRecuperacionTipoFinca, true);
        /// <summary>
        /// This code is compared with DGTJUZGAD.JUZNUMINT through a LeftJoin relation. The court
        /// description and its municipality hang off that join.
        /// </summary>
        private Field _CodigoJuzgado = new Field("RPOCODJUZ", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Juzgado", false, false, false, false, null, TipoBusqueda.Juzgado, true);
        private Field _Edificio = new Field("RPOEDIFIC", DbType.String, TipoTablaBD.DGTRECPOS, "Edificio");
        private Field _UE = new Field("RPONUM_UE", DbType.String, TipoTablaBD.DGTRECPOS, "UE");
        private Field _FechaRecuperacionDocumentacion = new Field("RPOFECREC", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Recuperación Documentación", false, false, false, false);
        private Field _NoVisitable = new Field("RPONOVISI", DbType.Int16, TipoTablaBD.DGTRECPOS, "No Visitable");
        /// <summary>
        /// This value is matched against EMLCODUSU of the employee table under the alias
        /// INTEMPLEAGESTOR, and the Gestor display field reads the name through that same alias.
        /// </summary>
        private Field _CodigoUsuario = new Field("RPOCODUSU", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Usuario", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario, true);
        private Field _Tomo = new Field("RPOFINTOM", DbType.String, TipoTablaBD.DGTRECPOS, "Tomo", false, false, false, false);
        private Field _Libro = new Field("RPOFINLIB", DbType.String, TipoTablaBD.DGTRECPOS, "Libro", false, false, false, false);
        private Field _Folio = new Field("RPOFINFOL", DbType.String, TipoTablaBD.DGTRECPOS, "Folio");
        private Field _CodigoProcedenciaSituacionNegociacion = new Field("RPOTIPSIN", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Procedencia Situación Negociación", false, false, false, false, null, TipoBusqueda.ProcedenciaSituacionNegociacion, true);
        private Field _CodigoProcedenciaSituacionContactoLetrado = new Field("RPOTIPSLE", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Procedencia Situación Contacto Letrado", false, false, false, false, null, TipoBusqueda.ProcedenciaSituacionContactoLetrado, true);
        private Field _Region = new Field("RPOREGION", DbType.String, TipoTablaBD.DGTRECPOS, "Región", false, false, false, false);
        private Field _NumeroExpediente = new Field("RPONUMEXP", DbType.String, TipoTablaBD.DGTRECPOS, "Número Expediente", false, false, false, false);
        /// <summary>
        /// This value is matched against EMLCODUSU under the second alias, INTEMPLEADELEGACION,
        /// which GestorDelegacion and GestorDNIDelegacion read from. Unlike CodigoUsuario, it
        /// passes no TipoBusqueda.
        /// </summary>
        private Field _CodigoGestorDelegacion = new Field("RPOCODUSD", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Gestor Delegación");
        private Field _TituloPropiedad = new Field("RPOTITPRO", DbType.String, TipoTablaBD.DGTRECPOS, "Titulo Propiedad");
        private Field _LetradoExterno = new Field("RPOLETEXT", DbType.String, TipoTablaBD.DGTRECPOS, "Letrado Externo");
        private Field _LetradoSGF = new Field("RPOLETSGF", DbType.String, TipoTablaBD.DGTRECPOS, "Letrado SGF");
        private Field _Indiviso = new Field("RPOINDIVI", DbType.String, TipoTablaBD.DGTRECPOS, "Indiviso");
        private Field _VPO = new Field("RPOES_VPO", DbType.String, TipoTablaBD.DGTRECPOS, "VPO");
        private Field _Señalamiento = new Field("RPOSENYAL", DbType.String, TipoTablaBD.DGTRECPOS, "Señalamiento");
        private Field _FechaSeñalamiento = new Field("RPOFECSEN", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Señalamiento");
        private Field _Alquilado = new Field("RPOALQUIL", DbType.String, TipoTablaBD.DGTRECPOS, "Alquilado");
        private Field _SituacionActual = new Field("RPOSITACT", DbType.String, TipoTablaBD.DGTRECPOS, "Situación Actual");
        private Field _CompensacionCausante = new Field("RPOCOMCAU", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Compensación Causante");
        private Field _CodigoProcedenciaEstado = new Field("RPOCODPES", DbType.Int32, TipoTablaBD.DGTRECPOS, "Código Procedencia Estado", false, false, false, false, null, TipoBusqueda.ProcedenciaEstadoRecuperacionPosesion, true);
        /// <summary>
        /// This string code is compared with INTPROVIN.PROCODINE to fetch ProvinciaNombreFinca.
        /// ProvinciaFinca (RPOFINPRV) is a separate stored column that no relation uses, so the two
        /// can disagree when only one of them is updated.
        /// </summary>
        private Field _INEProvinciaFinca = new Field("RPOINEPRO", DbType.String, TipoTablaBD.DGTRECPOS, "Codigo Provincia", false, false, false, true, null, TipoBusqueda.ProvinciaINE, true);
        private Field _FechaRecepcionAuto = new Field("RPOFECRAU", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Fecha Recepción Auto");
        private Field _ValorContable = new Field("RPOVALCON", DbType.Decimal, TipoTablaBD.DGTRECPOS, "Valor Contable");
        private Field _Reservado = new Field("RPORESERV", DbType.String, TipoTablaBD.DGTRECPOS, "Reservado");
        private Field _PendientePosesion = new Field("RPOPDTPOS", DbType.String, TipoTablaBD.DGTRECPOS, "Pendiente Posesión");
        private Field _EnvioGestoria = new Field("RPOENVGES", DbType.DateTime, TipoTablaBD.DGTRECPOS, "Envío Gestoría");
        private Field _InformeOcupacional = new Field("RPOINFOCU", DbType.Int16, TipoTablaBD.DGTRECPOS, "Informe Ocupacional");
        private Field _Alquiler = new Field("RPOSITALQ", DbType.Int32, TipoTablaBD.DGTRECPOS, "Alquiler");
        private Field _Condonacion = new Field("RPOSITCON", DbType.Int32, TipoTablaBD.DGTRECPOS, "Condonación");

        /// <summary>
        /// From here on, the fields name columns of joined tables rather than DGTRECPOS. Each one
        /// gets a value only through the matching relation declared in the constructor, so the
        /// table given here must be the one that relation joins.
        /// </summary>
        private Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria");
        private Field _SituacionJuridicaFinca = new Field("SJFDESCRI", DbType.String, TipoTablaBD.DGTSIJUFI, "Situación Jurídica Finca");
        private Field _SituacionComercial = new Field("SICDESCRI", DbType.String, TipoTablaBD.DGTSITCOM, "Situación Comercial");
        private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca");
        private Field _Juzgado = new Field("JUZNOMBRE", DbType.String, TipoTablaBD.DGTJUZGAD, "Juzgado");
        /// <summary>
        /// MUNNOMBRE comes from INTMUNICI, which is reached only through the court. The
        /// municipality relation starts at DGTJUZGAD, not at DGTRECPOS.
        /// </summary>
        private Field _LocalidadJuzgado = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Localidad Juzgado");
        /// <summary>
        /// string.Format yields INTEMPLEAGESTOR.EMLNOMBRE + ' ' + INTEMPLEAGESTOR.EMLAPELLI AS
        /// EMLGESTOR, which is first name, a space and surname returned under the column EMLGESTOR.
        /// The AS clause sits inside the second argument, and INTEMPLEAGESTOR must match the alias
        /// declared in the Gestor relation. With SQL Server's + operator under default settings, a
        /// NULL in either part makes the whole name NULL.
        /// </summary>
        private Field _Gestor = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEAGESTOR.EMLNOMBRE", "INTEMPLEAGESTOR.EMLAPELLI AS EMLGESTOR"), DbType.String, TipoTablaBD.INTEMPLEA, "Gestor");
        private Field _SituacionNegociacion = new Field("SINDESCRI", DbType.String, TipoTablaBD.DGTSITNEG, "Situación Negociación");
        private Field _SituacionContactoLetrado = new Field("SLEDESCRI", DbType.String, TipoTablaBD.DGTSITLET, "Situación Contacto Letrado");
        /// <summary>
        /// This follows the same pattern through the INTEMPLEADELEGACION alias and yields
        /// INTEMPLEADELEGACION.EMLNOMBRE + ' ' + INTEMPLEADELEGACION.EMLAPELLI AS
        /// EMLGESTORDELEGACION. The distinct output names EMLGESTOR and EMLGESTORDELEGACION keep
        /// the two employee names apart, even though both come from INTEMPLEA.
        /// </summary>
        private Field _GestorDelegacion = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEADELEGACION.EMLNOMBRE", "INTEMPLEADELEGACION.EMLAPELLI AS EMLGESTORDELEGACION"), DbType.String, TipoTablaBD.INTEMPLEA, "Gestor Delegación");
        /// <summary>
        /// This reads EMLNUMNIF from the delegation alias and renames it EMLGESTORDNIDELEGACION.
        /// Without the rename, it would share a bare column name with any other EMLNUMNIF read from
        /// the gestor alias.
        /// </summary>
        private Field _GestorDNIDelegacion = new Field("INTEMPLEADELEGACION.EMLNUMNIF AS EMLGESTORDNIDELEGACION", DbType.String, TipoTablaBD.INTEMPLEA, "Gestor DNI Delegación");
        /// <summary>
        /// The column is table-qualified and aliased as DESESTADO. RESDESCRI is also the column
        /// name given to Observacion, and the alias gives the state description its own result
        /// column name.
        /// </summary>
        private Field _Estado = new Field("DGTRECEST.RESDESCRI AS DESESTADO", DbType.String, TipoTablaBD.DGTRECEST, "Estado");
        private Field _ProvinciaNombreFinca = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia Finca");
        /// <summary>
        /// NIFDeudor, NombreDeudor, TelefonoDeudor and Observacion are created without a table
        /// name. No relation in the constructor joins a table holding RDENUMNIF, RDENOMBRE or
        /// RDETELEFO.
        /// </summary>
        private Field _NIFDeudor = new Field("RDENUMNIF", DbType.String, "", "NIF Deudor");
        private Field _NombreDeudor = new Field("RDENOMBRE", DbType.String, "", "Nombre Deudor");
        private Field _TelefonoDeudor = new Field("RDETELEFO", DbType.String, "", "Teléfono Deudor");
        private Field _Observacion = new Field("RESDESCRI", DbType.String, "", "Observación");

        #endregion Campos

        #region Eventos

        /// <summary>
        /// Both lists start empty rather than null, so callers can Add to a freshly built instance.
        /// They are not part of RelationList, and their items are separate request objects carried
        /// beside the record.
        /// </summary>
        private List<EntRecuperacionSeguimientoRequest> _RecuperacionSeguimiento = new List<EntRecuperacionSeguimientoRequest>();
        private List<EntRecuperacionDeudorRequest> _RecuperacionDeudor = new List<EntRecuperacionDeudorRequest>();

        #endregion Eventos

        #region Constructores

        /// <summary>
        /// Every lookup description is reached by a relation added to RelationList. Each relation
        /// except the court and court municipality ones is declared as RelationType.InnerJoin, so
        /// if these become SQL inner joins, a case with no matching row in any one of those tables
        /// is left out of the result.
        /// </summary>
        public EntRecuperacionPosesionRequest()
        {
            //Procedencia
            List<Condition> Conditions0 = new List<Condition>();
            // Each Condition pairs two table-qualified column strings, one for each side of the
            // join. The left side is built from _CodigoProcedenciaTipoFinca.FieldName once, here.
            // Replacing that Field later through its property setter does not change this
            // condition.
            Conditions0.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaTipoFinca.FieldName, TipoTablaBD.DGTPRORTF + "." + "PTFCODIGO"));
            // This is the first step of a two-step lookup. The stored code RPOTIPRTF selects a
            // DGTPRORTF row by PTFCODIGO, and that row's PTFCODRTF then selects the DGTRECTIF row
            // whose RTFDESCRI fills TipoFinca. For example, a case holding code 4 joins the
            // DGTPRORTF row with PTFCODIGO 4. If that row has PTFCODRTF 2, TipoFinca shows the
            // description of DGTRECTIF row 2.
            Relation TAProcedenciaTipoFinca = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPRORTF, RelationType.InnerJoin, Conditions0);
            RelationList.Add(TAProcedenciaTipoFinca);

            List<Condition> Conditions01 = new List<Condition>();
            Conditions01.Add(new Condition(TipoTablaBD.DGTPRORTF + "." + "PTFCODRTF", TipoTablaBD.DGTRECTIF + "." + "RTFCODIGO"));
            // This relation is added after the DGTPRORTF one because its condition reads
            // DGTPRORTF.PTFCODRTF. If joins are emitted in list order, reversing the two would
            // reference DGTPRORTF before it is joined.
            Relation TATipoFinca = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.InnerJoin, Conditions01);
            RelationList.Add(TATipoFinca);

            List<Condition> Conditions1 = new List<Condition>();
            // Situación comercial follows the same two-step pattern. RPOTIPSIC matches
            // DGTPROSIC.PSCCODIGO, then PSCCODSIC matches DGTSITCOM.SICCODIGO, whose SICDESCRI
            // fills SituacionComercial. The intermediate relation again comes first.
            Conditions1.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaSituacionComercial.FieldName, TipoTablaBD.DGTPROSIC + "." + "PSCCODIGO"));
            Relation TAProcedenciaSituacionComercial = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPROSIC, RelationType.InnerJoin, Conditions1);
            RelationList.Add(TAProcedenciaSituacionComercial);

            List<Condition> Conditions11 = new List<Condition>();
            Conditions11.Add(new Condition(TipoTablaBD.DGTPROSIC + "." + "PSCCODSIC", TipoTablaBD.DGTSITCOM + "." + "SICCODIGO"));
            Relation TASituacionComercial = new Relation(TipoTablaBD.DGTPROSIC, TipoTablaBD.DGTSITCOM, RelationType.InnerJoin, Conditions11);
            RelationList.Add(TASituacionComercial);

            List<Condition> Conditions2 = new List<Condition>();
            // Situación jurídica uses the same chain. RPOTIPSJF matches DGTPROSJF.PSJCODIGO, then
            // PSJCODSJF matches DGTSIJUFI.SJFCODIGO, which supplies SJFDESCRI for
            // SituacionJuridicaFinca.
            Conditions2.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaSituacionJuridica.FieldName, TipoTablaBD.DGTPROSJF + "." + "PSJCODIGO"));
            Relation TAProcedenciaSituacionJuridica = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPROSJF, RelationType.InnerJoin, Conditions2);
            RelationList.Add(TAProcedenciaSituacionJuridica);

            List<Condition> Conditions21 = new List<Condition>();
            Conditions21.Add(new Condition(TipoTablaBD.DGTPROSJF + "." + "PSJCODSJF", TipoTablaBD.DGTSIJUFI + "." + "SJFCODIGO"));
            Relation TASituacionJuridica = new Relation(TipoTablaBD.DGTPROSJF, TipoTablaBD.DGTSIJUFI, RelationType.InnerJoin, Conditions21);
            RelationList.Add(TASituacionJuridica);

            List<Condition> Conditions3 = new List<Condition>();
            // Situación posesoria uses the same chain. RPOTIPSIT matches DGTPROSIP.PSPCODIGO, then
            // PSPCODSIP matches DGTSITPOS.SIPCODIGO, which supplies SIPDESCRI for
            // SituacionPosesoria.
            Conditions3.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaSituacionPosesoria.FieldName, TipoTablaBD.DGTPROSIP + "." + "PSPCODIGO"));
            Relation TAProcedenciaSituacionPosesoria = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPROSIP, RelationType.InnerJoin, Conditions3);
            RelationList.Add(TAProcedenciaSituacionPosesoria);

            List<Condition> Conditions31 = new List<Condition>();
            Conditions31.Add(new Condition(TipoTablaBD.DGTPROSIP + "." + "PSPCODSIP", TipoTablaBD.DGTSITPOS + "." + "SIPCODIGO"));
            Relation TASituacionPosesoria = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.InnerJoin, Conditions31);
            RelationList.Add(TASituacionPosesoria);

            //Juzgado
            List<Condition> Conditions4 = new List<Condition>();
            // The court is matched on JUZNUMINT, so CodigoJuzgado must hold that number. As a left
            // join, a case whose court code is null or matches no court keeps its row, and the
            // court columns come back NULL.
            Conditions4.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoJuzgado.FieldName, TipoTablaBD.DGTJUZGAD + "." + "JUZNUMINT"));
            Relation TAJuzgado = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTJUZGAD, RelationType.LeftJoin, Conditions4);
            RelationList.Add(TAJuzgado);

            //Localidad del Juzgado
            List<Condition> Conditions5 = new List<Condition>();
            // The municipality is matched on two columns at once: JUZINEPOB against MUNCODINE, and
            // JUZINEPRO against MUNCODPRV. Both conditions belong to one relation, so a court
            // matches only the municipality where both codes agree. Dropping the province
            // condition would let a court match every INTMUNICI row sharing that MUNCODINE value,
            // and the case row would repeat.
            Conditions5.Add(new Condition(TipoTablaBD.DGTJUZGAD + "." + "JUZINEPOB", TipoTablaBD.INTMUNICI + "." + "MUNCODINE"));
            Conditions5.Add(new Condition(TipoTablaBD.DGTJUZGAD + "." + "JUZINEPRO", TipoTablaBD.INTMUNICI + "." + "MUNCODPRV"));
            // This relation links the court to its municipality. The
            // municipality name feeds LocalidadJuzgado.
            Relation TALocalidadJuzgado = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, Conditions5);
            // This relation must stay a left join and stay after the court relation, because its
            // conditions read DGTJUZGAD. As an inner join, it would drop every case without a
            // court, since NULL court columns match no municipality.
            RelationList.Add(TALocalidadJuzgado);

            //Situación Negociación
            List<Condition> Conditions6 = new List<Condition>();
            // Situación negociación uses the same two-step chain. RPOTIPSIN matches
            // DGTPROSIN.PSNCODIGO, then PSNCODSIN matches DGTSITNEG.SINCODIGO, whose SINDESCRI
            // fills SituacionNegociacion.
            Conditions6.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaSituacionNegociacion.FieldName, TipoTablaBD.DGTPROSIN + "." + "PSNCODIGO"));
            Relation TAProcedenciaSituacionNegociacion = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPROSIN, RelationType.InnerJoin, Conditions6);
            RelationList.Add(TAProcedenciaSituacionNegociacion);

            List<Condition> Conditions61 = new List<Condition>();
            Conditions61.Add(new Condition(TipoTablaBD.DGTPROSIN + "." + "PSNCODSIN", TipoTablaBD.DGTSITNEG + "." + "SINCODIGO"));
            Relation TASituacionNegociacion = new Relation(TipoTablaBD.DGTPROSIN, TipoTablaBD.DGTSITNEG, RelationType.InnerJoin, Conditions61);
            RelationList.Add(TASituacionNegociacion);

            //Situación Contacto Letrado
            List<Condition> Conditions7 = new List<Condition>();
            // Situación contacto letrado uses the same two-step chain. RPOTIPSLE matches
            // DGTPROSLE.PSLCODIGO, then PSLCODSLE matches DGTSITLET.SLECODIGO, whose SLEDESCRI
            // fills SituacionContactoLetrado.
            Conditions7.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaSituacionContactoLetrado.FieldName, TipoTablaBD.DGTPROSLE + "." + "PSLCODIGO"));
            Relation TAProcedenciaSituacionContactoLetrado = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPROSLE, RelationType.InnerJoin, Conditions7);
            RelationList.Add(TAProcedenciaSituacionContactoLetrado);

            List<Condition> Conditions71 = new List<Condition>();
            Conditions71.Add(new Condition(TipoTablaBD.DGTPROSLE + "." + "PSLCODSLE", TipoTablaBD.DGTSITLET + "." + "SLECODIGO"));
            Relation TASituacionContactoLetrado = new Relation(TipoTablaBD.DGTPROSLE, TipoTablaBD.DGTSITLET, RelationType.InnerJoin, Conditions71);
            RelationList.Add(TASituacionContactoLetrado);

            //Gestor
            List<Condition> Conditions8 = new List<Condition>();
            // The right side names the alias INTEMPLEAGESTOR rather than the table, because
            // INTEMPLEA is joined twice. Without distinct aliases, SQL could not tell the two
            // employee rows apart.
            Conditions8.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoUsuario.FieldName, "INTEMPLEAGESTOR" + "." + "EMLCODUSU"));
            // The second table argument is the table name, a space and the alias, so it reads
            // INTEMPLEA INTEMPLEAGESTOR. The condition and the Gestor field must spell that alias
            // the same way.
            Relation TAGestor = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.INTEMPLEA + " INTEMPLEAGESTOR", RelationType.InnerJoin, Conditions8);
            RelationList.Add(TAGestor);

            //Gestor Delegación
            List<Condition> Conditions9 = new List<Condition>();
            Conditions9.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoGestorDelegacion.FieldName, "INTEMPLEADELEGACION" + "." + "EMLCODUSU"));
            // This is the second join to INTEMPLEA, under the alias INTEMPLEADELEGACION. It is
            // independent of the Gestor join, so CodigoUsuario and CodigoGestorDelegacion may
            // point to the same employee or to different ones.
            Relation TAGestorDelegacion = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.INTEMPLEA + " INTEMPLEADELEGACION", RelationType.InnerJoin, Conditions9);
            RelationList.Add(TAGestorDelegacion);

            //Estado
            List<Condition> Conditions10 = new List<Condition>();
            // Estado uses the same two-step chain. RPOCODPES matches DGTPRORES.PRECODIGO, then
            // PRECODRES matches DGTRECEST.RESCODIGO, whose RESDESCRI comes back as DESESTADO.
            Conditions10.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _CodigoProcedenciaEstado.FieldName, TipoTablaBD.DGTPRORES + "." + "PRECODIGO"));
            Relation TAProcedenciaEstado = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.DGTPRORES, RelationType.InnerJoin, Conditions10);
            RelationList.Add(TAProcedenciaEstado);

            List<Condition> Conditions101 = new List<Condition>();
            Conditions101.Add(new Condition(TipoTablaBD.DGTPRORES + "." + "PRECODRES", TipoTablaBD.DGTRECEST + "." + "RESCODIGO"));
            Relation TAEstado = new Relation(TipoTablaBD.DGTPRORES, TipoTablaBD.DGTRECEST, RelationType.InnerJoin, Conditions101);
            RelationList.Add(TAEstado);

            //Provincia de la Finca
            List<Condition> Conditions12 = new List<Condition>();
            // This is a single-step join on the INE province code. RPOINEPRO matched against
            // INTPROVIN.PROCODINE supplies PRONOMBRE for ProvinciaNombreFinca. It is added last,
            // and no other relation reads from INTPROVIN.
            Conditions12.Add(new Condition(TipoTablaBD.DGTRECPOS + "." + _INEProvinciaFinca.FieldName, TipoTablaBD.INTPROVIN + "." + "PROCODINE"));
            Relation TAProvincia = new Relation(TipoTablaBD.DGTRECPOS, TipoTablaBD.INTPROVIN, RelationType.InnerJoin, Conditions12);
            RelationList.Add(TAProvincia);
        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Every property's getter and setter return and replace the backing Field object. The
        /// constructor's join strings were already built from FieldName values, so swapping in a
        /// Field with a different column name leaves those joins unchanged.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The validator declares a length limit of 3 for this string column. CodigoOficina
        /// declares 4, and INEProvinciaFinca declares 5.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// IsNumericValidator appears only on properties backed by Int16, Int32 or Decimal columns,
        /// never on date or text ones. Codigo and InformeOcupacional are numeric but carry no
        /// validator.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field UE
        {
            get { return _UE; }
            set { _UE = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field Edificio
        {
            get { return _Edificio; }
            set { _Edificio = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field DireccionFinca
        {
            get { return _DireccionFinca; }
            set { _DireccionFinca = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field LocalidadFinca
        {
            get { return _LocalidadFinca; }
            set { _LocalidadFinca = value; }
        }

        /// <summary>
        /// This value is PRONOMBRE from INTPROVIN, reached through the province relation. Its
        /// length limit applies to a joined description, and the column that selects it is
        /// INEProvinciaFinca.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field ProvinciaNombreFinca
        {
            get { return _ProvinciaNombreFinca; }
            set { _ProvinciaNombreFinca = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Region
        {
            get { return _Region; }
            set { _Region = value; }
        }
        [StringLengthValidator(250)]
        [DataMember]
        public Field ZonaBanco
        {
            get { return _ZonaBanco; }
            set { _ZonaBanco = value; }
        }
        /// <summary>
        /// The description comes from DGTRECTIF through the two-step join. To change which type a
        /// case shows, set CodigoProcedenciaTipoFinca.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        /// <summary>
        /// Gestor maps a computed name expression rather than a stored column. To change which
        /// employee is shown, set CodigoUsuario.
        /// </summary>
        [StringLengthValidator(101)]
        [DataMember]
        public Field Gestor
        {
            get { return _Gestor; }
            set { _Gestor = value; }
        }

        /// <summary>
        /// Estado is the DESESTADO description from DGTRECEST. EstadoRecuperacion (RPOTIPEST) and
        /// CodigoProcedenciaEstado (RPOCODPES) are separate stored columns, and only
        /// CodigoProcedenciaEstado drives the join that fills Estado.
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field EstadoRecuperacion
        {
            get { return _EstadoRecuperacion; }
            set { _EstadoRecuperacion = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field SituacionComercial
        {
            get { return _SituacionComercial; }
            set { _SituacionComercial = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field SituacionJuridicaFinca
        {
            get { return _SituacionJuridicaFinca; }
            set { _SituacionJuridicaFinca = value; }
        }

        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field Letrado
        {
            get { return _Letrado; }
            set { _Letrado = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroAutos
        {
            get { return _NumeroAutos; }
            set { _NumeroAutos = value; }
        }
        /// <summary>
        /// Juzgado and LocalidadJuzgado are read through the two left-joined relations. They can
        /// come back NULL while the rest of the case row is present.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field LocalidadJuzgado
        {
            get { return _LocalidadJuzgado; }
            set { _LocalidadJuzgado = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

        [DataMember]
        public Field FechaPosesion
        {
            get { return _FechaPosesion; }
            set { _FechaPosesion = value; }
        }

        [DataMember]
        public Field FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }

        [DataMember]
        public Field NombreDeudor
        {
            get { return _NombreDeudor; }
            set { _NombreDeudor = value; }
        }

        [DataMember]
        public Field NIFDeudor
        {
            get { return _NIFDeudor; }
            set { _NIFDeudor = value; }
        }

        [DataMember]
        public Field TelefonoDeudor
        {
            get { return _TelefonoDeudor; }
            set { _TelefonoDeudor = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field SituacionContactoLetrado
        {
            get { return _SituacionContactoLetrado; }
            set { _SituacionContactoLetrado = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field SituacionNegociacion
        {
            get { return _SituacionNegociacion; }
            set { _SituacionNegociacion = value; }
        }

        [DataMember]
        public Field Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Contactado
        {
            get { return _Contactado; }
            set { _Contactado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Habitado
        {
            get { return _Habitado; }
            set { _Habitado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Visitado
        {
            get { return _Visitado; }
            set { _Visitado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Negociado
        {
            get { return _Negociado; }
            set { _Negociado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field NoVisitable
        {
            get { return _NoVisitable; }
            set { _NoVisitable = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field LocalidadRegistro
        {
            get { return _LocalidadRegistro; }
            set { _LocalidadRegistro = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [DataMember]
        public Field FechaTitulo
        {
            get { return _FechaTitulo; }
            set { _FechaTitulo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field GestionActiva
        {
            get { return _GestionActiva; }
            set { _GestionActiva = value; }
        }

        [DataMember]
        public Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteCerrajero
        {
            get { return _ImporteCerrajero; }
            set { _ImporteCerrajero = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteGestion
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteKilometraje
        {
            get { return _ImporteKilometraje; }
            set { _ImporteKilometraje = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImportePagoDemandado
        {
            get { return _ImportePagoDemandado; }
            set { _ImportePagoDemandado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImportePagoExterno
        {
            get { return _ImportePagoExterno; }
            set { _ImportePagoExterno = value; }
        }


        [IsNumericValidator]
        [DataMember]
        public Field TipoGestion
        {
            get { return _TipoGestion; }
            set { _TipoGestion = value; }
        }

        /// <summary>
        /// This code drives the INTPROVIN join that fills ProvinciaNombreFinca.
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field INEProvinciaFinca
        {
            get { return _INEProvinciaFinca; }
            set { _INEProvinciaFinca = value; }
        }

        [DataMember]
        public Field FechaRecepcionAuto
        {
            get { return _FechaRecepcionAuto; }
            set { _FechaRecepcionAuto = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ValorContable
        {
            get { return _ValorContable; }
            set { _ValorContable = value; }
        }

        [StringLengthValidator(25)]
        [DataMember]
        public Field Reservado
        {
            get { return _Reservado; }
            set { _Reservado = value; }
        }

        [StringLengthValidator(25)]
        [DataMember]
        public Field PendientePosesion
        {
            get { return _PendientePosesion; }
            set { _PendientePosesion = value; }
        }

        [DataMember]
        public Field EnvioGestoria
        {
            get { return _EnvioGestoria; }
            set { _EnvioGestoria = value; }
        }
        [DataMember]
        public Field InformeOcupacional
        {
            get { return _InformeOcupacional; }
            set { _InformeOcupacional = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Alquiler
        {
            get { return _Alquiler; }
            set { _Alquiler = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Condonacion
        {
            get { return _Condonacion; }
            set { _Condonacion = value; }
        }

        /// <summary>
        /// Each of these CodigoProcedencia codes names a row of its intermediate DGTPRO table, not
        /// of the final description table. The description is reached through that row's second
        /// code column.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaSituacionPosesoria
        {
            get { return _CodigoProcedenciaSituacionPosesoria; }
            set { _CodigoProcedenciaSituacionPosesoria = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaSituacionJuridica
        {
            get { return _CodigoProcedenciaSituacionJuridica; }
            set { _CodigoProcedenciaSituacionJuridica = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaSituacionComercial
        {
            get { return _CodigoProcedenciaSituacionComercial; }
            set { _CodigoProcedenciaSituacionComercial = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaTipoFinca
        {
            get { return _CodigoProcedenciaTipoFinca; }
            set { _CodigoProcedenciaTipoFinca = value; }
        }

        /// <summary>
        /// This value is compared with DGTJUZGAD.JUZNUMINT.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoJuzgado
        {
            get { return _CodigoJuzgado; }
            set { _CodigoJuzgado = value; }
        }
        [DataMember]
        public Field FechaRecuperacionDocumentacion
        {
            get { return _FechaRecuperacionDocumentacion; }
            set { _FechaRecuperacionDocumentacion = value; }
        }

        /// <summary>
        /// This value is compared with INTEMPLEAGESTOR.EMLCODUSU, and the matching employee's name
        /// fills Gestor.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaSituacionNegociacion
        {
            get { return _CodigoProcedenciaSituacionNegociacion; }
            set { _CodigoProcedenciaSituacionNegociacion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaSituacionContactoLetrado
        {
            get { return _CodigoProcedenciaSituacionContactoLetrado; }
            set { _CodigoProcedenciaSituacionContactoLetrado = value; }
        }

        /// <summary>
        /// This value is compared with INTEMPLEADELEGACION.EMLCODUSU and feeds both
        /// GestorDelegacion and GestorDNIDelegacion.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoGestorDelegacion
        {
            get { return _CodigoGestorDelegacion; }
            set { _CodigoGestorDelegacion = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field TituloPropiedad
        {
            get { return _TituloPropiedad; }
            set { _TituloPropiedad = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field LetradoExterno
        {
            get { return _LetradoExterno; }
            set { _LetradoExterno = value; }
        }
        [StringLengthValidator(250)]
        [DataMember]
        public Field LetradoSGF
        {
            get { return _LetradoSGF; }
            set { _LetradoSGF = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Indiviso
        {
            get { return _Indiviso; }
            set { _Indiviso = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field VPO
        {
            get { return _VPO; }
            set { _VPO = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Señalamiento
        {
            get { return _Señalamiento; }
            set { _Señalamiento = value; }
        }

        [DataMember]
        public Field FechaSeñalamiento
        {
            get { return _FechaSeñalamiento; }
            set { _FechaSeñalamiento = value; }
        }

        [StringLengthValidator(25)]
        [DataMember]
        public Field Alquilado
        {
            get { return _Alquilado; }
            set { _Alquilado = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field SituacionActual
        {
            get { return _SituacionActual; }
            set { _SituacionActual = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CompensacionCausante
        {
            get { return _CompensacionCausante; }
            set { _CompensacionCausante = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedenciaEstado
        {
            get { return _CodigoProcedenciaEstado; }
            set { _CodigoProcedenciaEstado = value; }
        }

        /// <summary>
        /// This is the computed name from the INTEMPLEADELEGACION alias. To change it, set
        /// CodigoGestorDelegacion.
        /// </summary>
        [StringLengthValidator(101)]
        [DataMember]
        public Field GestorDelegacion
        {
            get { return _GestorDelegacion; }
            set { _GestorDelegacion = value; }
        }

        /// <summary>
        /// This is EMLNUMNIF from the delegation employee row, returned as EMLGESTORDNIDELEGACION.
        /// Unlike the other joined text fields, it has no length validator.
        /// </summary>
        [DataMember]
        public Field GestorDNIDelegacion
        {
            get { return _GestorDNIDelegacion; }
            set { _GestorDNIDelegacion = value; }
        }

        /// <summary>
        /// ProvinciaFinca is the stored RPOFINPRV text. No relation reads it, and it is not kept in
        /// step with INEProvinciaFinca or ProvinciaNombreFinca.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field ProvinciaFinca
        {
            get { return _ProvinciaFinca; }
            set { _ProvinciaFinca = value; }
        }

        /// <summary>
        /// This is a plain bool field rather than a Field, so it maps no column and is absent from
        /// the joins. It starts as false and, lacking [DataMember], is not carried by data-contract
        /// serialization.
        /// </summary>
        public bool SolicitarLiquidacion=false;

        #endregion Propiedades

        #region Sub-Tablas

        /// <summary>
        /// The setter accepts any list, including null. A data-contract deserializer skips field
        /// initializers, so a payload without this member leaves it null instead of empty.
        /// </summary>
        [DataMember]
        public List<EntRecuperacionSeguimientoRequest> RecuperacionSeguimiento
        {
            get { return _RecuperacionSeguimiento; }
            set { _RecuperacionSeguimiento = value; }
        }

        [DataMember]
        public List<EntRecuperacionDeudorRequest> RecuperacionDeudor
        {
            // This list is separate from the NIFDeudor, NombreDeudor and TelefonoDeudor fields
            // above. Filling one does not fill the other.
            get { return _RecuperacionDeudor; }
            set { _RecuperacionDeudor = value; }
        }

        #endregion Sub-Tablas

    }
}
