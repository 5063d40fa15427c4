/*
 * Maps a row of table DGTPRODEL, written here as a literal table name, and pulls display names
 * from joined tables. Each Field names a column (or a table-qualified column, or an SQL
 * expression), its DbType, owning table and label, and the properties expose them with
 * [DataMember] and validation attributes. The constructor reads the DbFieldName of several of
 * these fields to build seven relations. C# runs field initialisers before a constructor body, so
 * those names are already set. Values from DGTPROCED, DGTSERVIC, INTEMPRES, INTDESPAC, DGTDIVISI
 * and INTEMPLEA are only available through those relations.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos;
using System.Data;
using Generic.ModeledBusiness;
using Shared.BusinessLogic;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Entidad de la Tabla de Entidades
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProcedenciaDelegacionRequest : GenericModel
    {
        private Field _Delegacion = new Field ( "PRODELEGA", DbType.String, "DGTPRODEL", "Delegación", false, true, false, true, typeof(TipoDelegacion ) );
        /// <summary>
        /// Qualified as DGTPRODEL.PROCODIGO because DGTPROCED, which is joined in the constructor,
        /// also has a PROCODIGO column, as the first join condition shows. The first relation reads
        /// this DbFieldName, so renaming it changes that join as well.
        /// </summary>
        private Field _Codigo = new Field ( string.Format("{0}.{1}","DGTPRODEL","PROCODIGO") , System.Data.DbType.Int32,"DGTPRODEL", "C\u00f3digo", false, true, true, true );
        private Field _CuentaBancaria = new Field ("PROFISCTA", DbType.String, "DGTPRODEL", "Cuenta Bancaria", false, false, false, false );
        private Field _CodigoEmpresa = new Field ( "PROCODEMP", DbType.Int32, "DGTPRODEL", "C\u00f3digo Empresa", false, false, false, false );
        private Field _CodigoDespacho = new Field ( "PROCODDES", DbType.Int32, "DGTPRODEL", "C\u00f3digo Despacho", false, false, false, false );
        private Field _PeticionWeb = new Field ("PROPETWEB", DbType.String, "DGTPRODEL", "Petición Web", false, false, false, false );
        private Field _TramitacionPreFirma = new Field ( "PROTRAPRE", DbType.Int32, "DGTPRODEL", "Es Tramitaci\u00f3n Prefirma", false, false, false, false );
        private Field _TramitacionPostFirma = new Field ( "PROTRAPOS", DbType.Int32, "DGTPRODEL", "Es Tramitaci\u00f3n Postfirma", false, false, false, false );
        private Field _TramitacionAsistencia = new Field ( "PROTRAASI", DbType.Int32, "DGTPRODEL", "Es Tramitaci\u00f3n Asistencia", false, false, false, false );
        private Field _PasswordWeb = new Field (string.Format("{0}.{1}","DGTPRODEL","PROPWDWEB"),  DbType.String, "DGTPRODEL", "Password Web", false, false, false, false );
        private Field _DocumentacionGeneral = new Field ( "PROWEBDOC", DbType.String, "DGTPRODEL", "Documentaci\u00f3n General", false, false, false, false );
        private Field _TextoLegal = new Field("PROWEBLEG", DbType.String, "DGTPRODEL", "Texto Legal", false, false, false, false);
        private Field _CodigoGestor = new Field ( "PROCODGES", DbType.String, "DGTPRODEL", "C\u00f3digo Gestor", false, false, false, false );
        private Field _CodigoSegunProcedencia = new Field ( "PROCODPRO", DbType.String, "DGTPRODEL", "C\u00f3digo Procedencia Seg\u00fan Procedencia", false, false, false, false);
        private Field _MaximoValorEscriturado = new Field ( "PROMAXVES", DbType.Decimal, "DGTPRODEL", "Máximo Valor Escriturado", false, false, false, false );
        private Field _MaximoPagosHacienda = new Field ( "PROMAXPHA", DbType.Decimal, "DGTPRODEL", "Máximo Pagos Hacienda", false, false, false, false );
        private Field _HonorariosFijos = new Field ( "PROHONFIJ", DbType.Decimal, "DGTPRODEL", "Honorarios Fijos", false, false, false, false);
        private Field _EntidadEditable = new Field ("PROEDIENT",  DbType.Int16, "DGTPRODEL", "Entidad Editable", false, false, false, false);
        private Field _FacturaAutomatica = new Field ( "PROFACAUT", DbType.Int16, "DGTPRODEL", "Factura Automática", false, false, false, false );
        private Field _BloqueadaParaExpedientes = new Field ( "PROBLQEXP", DbType.Int16, "DGTPRODEL", "Bloqueada Para Expedeintes", false, false, false, false );
        private Field _UsuarioFirma = new Field ( "PROUSUFIR", DbType.Int32, "DGTPRODEL", "Usuario Firma", false, false, false, false );
        private Field _CodigoDivision = new Field ( "PROCODDIV", DbType.Int32, "DGTPRODEL", "C\u00f3digo Divisi\u00f3n", false, false, false, false );
        /// <summary>
        /// Qualified with DGTPROCED so that PRONOMBRE is read from the joined procedencia table.
        /// </summary>
        private Field _NombreProcedencia = new Field (string.Format("{0}.{1}",TipoTablaBD.DGTPROCED,"PRONOMBRE"), DbType.String,  Shared.Tipos.TipoTablaBD.DGTPROCED, "Descripción Procedencia", false, false, false, false );
        private Field _NombreEmpresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Descripción Empresa", false, false, false, false);
        private Field _NombreDespacho = new Field("DESNOMBRE", DbType.String, TipoTablaBD.INTDESPAC, "Nombre Despacho", false, false, false, false);
        private Field _NombreDivision = new Field ( "DIVDESCRI", DbType.String, TipoTablaBD.DGTDIVISI, "Nombre Divisón", false, false, false, false);
        /// <summary>
        /// The column text is an SQL expression: name, a space and surname from INTEMPLEA, aliased
        /// as USUNOMBRE. For EMLNOMBRE 'A' and EMLAPELLI 'B' the value is 'A B'. It is reached
        /// through two chained joins: PROUSUFIR to ADMUSUARIO.USUID, then USUID to
        /// INTEMPLEA.EMLCODUSU.
        /// </summary>
        private Field _NombreUsuarioFirmas = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS USUNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Usuario Firmas", false, false, false, false);
        private Field _HonorariosGestoria = new Field ("PROHONGES", DbType.Decimal, "DGTPRODEL", "Honorarios Gestoria", false, false, false, false);
        private Field _Abreviatura = new Field (string.Format("{0}.{1}",Shared.Tipos.TipoTablaBD.DGTPROCED,"PROABREV"), DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCED, "Abreviatura", false, false, false, false );
        /// <summary>
        /// Maps the same PROGRUPRO column as _CodigoAgrupadaCon below, but table-qualified and with
        /// no search type.
        /// </summary>
        private Field _CodigoGrupoProcedencia = new Field (string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROGRUPRO"), DbType.Int32, TipoTablaBD.DGTPROCED, "Grupo Procedencia", false, false, false, false );
        /// <summary>
        /// This is a column of DGTPROCED, not DGTPRODEL. Its unqualified DbFieldName PROCODSER is
        /// the left side of the DGTSERVIC join in the constructor.
        /// </summary>
        private Field _CodigoServicio = new Field ( "PROCODSER", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Servicio", false, false, false, false,null,TipoBusqueda.Servicio );
        private Field _NombreServicio = new Field ( "SERNOMBRE", DbType.String, TipoTablaBD.DGTSERVIC, "Descripción Servicio", false, false, false, false );
        private Field _CodigoProcedenciaVinculada = new Field ( "PROCODVIN", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Procedencia Vinculada", false, false, false, false, null, TipoBusqueda.Procedencia );
        /// <summary>
        /// Reads the same DGTPROCED.PROGRUPRO column as _CodigoGrupoProcedencia, unqualified and
        /// with the Procedencia search type, so one column is exposed through two properties.
        /// </summary>
        private Field _CodigoAgrupadaCon = new Field("PROGRUPRO", DbType.Int32, TipoTablaBD.DGTPROCED, "Grupo Procedencia", false, false, false, false, null, TipoBusqueda.Procedencia);
        private Field _IBAN = new Field ( "PROIBABCO", System.Data.DbType.String, "DGTPRODEL", "IBAN", false, false, false, false );
        private Field _MailContactoCorpme = new Field("PROBOTREG", DbType.String, "DGTPRODEL", "Mail Contacto Corpme", false, false, false, false);
        private Field _MailCartaPresReg = new Field("PROCARREG",DbType.String, "DGTPRODEL", "Mail Carta Presentación Registro", false, false, false, false);
        public EntProcedenciaDelegacionRequest()
        {
            // DGTPRODEL joins DGTPROCED on PROCODIGO, with both sides qualified. Because it is
            // declared as an inner join, under SQL semantics a DGTPRODEL row with no matching
            // procedencia is not returned.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(this._Codigo.DbFieldName, string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation r = new Relation("DGTPRODEL", Shared.Tipos.TipoTablaBD.DGTPROCED, RelationType.InnerJoin , conditions);
            this.RelationList.Add(r);
            // Chains from DGTPROCED, not DGTPRODEL, to DGTSERVIC on PROCODSER = SERCODIGO, so it
            // relies on the first relation having brought DGTPROCED in. It is also an inner join,
            // so a procedencia without a matching service drops the whole row.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(this._CodigoServicio.DbFieldName, string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSERVIC, "SERCODIGO")));
            Relation r1 = new Relation( Shared.Tipos.TipoTablaBD.DGTPROCED, Shared.Tipos.TipoTablaBD.DGTSERVIC, RelationType.InnerJoin, conditions1);
            this.RelationList.Add(r1);
            // Inner join to INTEMPRES on PROCODEMP = EMPCODIGO, with the left side taken from
            // _CodigoEmpresa. Rows whose company code has no INTEMPRES match are not returned.
            List<Condition> conditions2 = new List<Condition>();
            conditions2.Add(new Condition(this._CodigoEmpresa.DbFieldName, string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            Relation r2 = new Relation("DGTPRODEL", Shared.Tipos.TipoTablaBD.INTEMPRES, RelationType.InnerJoin, conditions2);
            this.RelationList.Add(r2);
            // Left outer join to INTDESPAC on PROCODDES = DESCODIGO. A row with no matching
            // despacho keeps its other columns, and only NombreDespacho stays empty. This
            // condition writes the qualified column directly instead of reading a Field.
            List<Condition> conditions3 = new List<Condition>();
            conditions3.Add(new Condition(string.Format("{0}.{1}", "DGTPRODEL", "PROCODDES"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTDESPAC, "DESCODIGO")));
            Relation r3 = new Relation("DGTPRODEL", Shared.Tipos.TipoTablaBD.INTDESPAC, RelationType.LeftOuterJoin, conditions3);
            this.RelationList.Add(r3);
            // DGTDIVISI is matched on two columns, division code and company code. For example,
            // division 3 of company 1 and division 3 of company 2 are distinct rows; matching
            // PROCODEMP as well picks the one for this row's company, giving a single DIVDESCRI.
            List<Condition> conditions4 = new List<Condition>();
            conditions4.Add(new Condition(string.Format("{0}.{1}", "DGTPRODEL", "PROCODDIV"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTDIVISI, "DIVCODIGO")));
            conditions4.Add(new Condition(string.Format("{0}.{1}", "DGTPRODEL", "PROCODEMP"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTDIVISI, "DIVCODEMP")));
            Relation r4 = new Relation("DGTPRODEL", Shared.Tipos.TipoTablaBD.DGTDIVISI , RelationType.LeftOuterJoin, conditions4);
            this.RelationList.Add(r4);
            // Left outer join from PROUSUFIR to ADMUSUARIO.USUID. Rows with no matching user keep
            // their data, and NombreUsuarioFirmas stays empty.
            List<Condition> conditions5 = new List<Condition>();
            conditions5.Add(new Condition(string.Format("{0}.{1}", "DGTPRODEL", "PROUSUFIR"), string.Format("{0}.{1}", TipoTablaBD.ADMUSUARIO, "USUID")));
            Relation r5 = new Relation ( "DGTPRODEL", Shared.Tipos.TipoTablaBD.ADMUSUARIO, RelationType.LeftOuterJoin, conditions5 );
            this.RelationList.Add(r5);
            // Starts from ADMUSUARIO, so it depends on the previous relation. The unqualified
            // USUID is matched to INTEMPLEA.EMLCODUSU, the table that supplies the name expression
            // in _NombreUsuarioFirmas.
            List<Condition> conditions6 = new List<Condition>();
            conditions6.Add(new Condition("USUID" , string.Format("{0}.{1}",TipoTablaBD.INTEMPLEA,"EMLCODUSU")));
            Relation r6 = new Relation ( Shared.Tipos.TipoTablaBD.ADMUSUARIO, Shared.Tipos.TipoTablaBD.INTEMPLEA, RelationType.LeftOuterJoin, conditions6 );
            this.RelationList.Add(r6);
        }
        [DataMember ()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Carries a required check, a length limit of 3 and IsBranchProperty. The Field behind it
        /// passes typeof(TipoDelegacion).
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        [RequiredFieldValidator()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field CuentaBancaria
        {
            get { return _CuentaBancaria; }
            set { _CuentaBancaria = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoDespacho
        {
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// Checked both as an e-mail address and for a maximum of 100 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(100)]
        [EmailValidator()]
        public Field PeticionWeb
        {
            get { return _PeticionWeb; }
            set { _PeticionWeb = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field TramitacionPreFirma
        {
            get { return _TramitacionPreFirma; }
            set { _TramitacionPreFirma = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field TramitacionPostFirma
        {
            get { return _TramitacionPostFirma; }
            set { _TramitacionPostFirma = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field TramitacionAsistencia
        {
            get { return _TramitacionAsistencia; }
            set { _TramitacionAsistencia = value; }
        }
        /// <summary>
        /// Limited to 10 characters. Its Field uses the table-qualified name DGTPRODEL.PROPWDWEB.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(10)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }
        [DataMember()]
        [StringLengthValidator(1000)]
        public Field DocumentacionGeneral
        {
            get { return _DocumentacionGeneral; }
            set { _DocumentacionGeneral = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field CodigoGestor
        {
            get { return _CodigoGestor; }
            set { _CodigoGestor = value; }
        }
        [DataMember()]
        [StringLengthValidator(20)]
        public Field CodigoSegunProcedencia
        {
            get { return _CodigoSegunProcedencia; }
            set { _CodigoSegunProcedencia = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field MaximoValorEscriturado
        {
            get { return _MaximoValorEscriturado; }
            set { _MaximoValorEscriturado = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field MaximoPagosHacienda
        {
            get { return _MaximoPagosHacienda; }
            set { _MaximoPagosHacienda = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field HonorariosFijos
        {
            get { return _HonorariosFijos; }
            set { _HonorariosFijos = value; }
        }
        /// <summary>
        /// Backed by an Int16 column, like FacturaAutomatica and BloqueadaParaExpedientes, and
        /// validated only as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field EntidadEditable
        {
            get { return _EntidadEditable; }
            set { _EntidadEditable = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field FacturaAutomatica
        {
            get { return _FacturaAutomatica; }
            set { _FacturaAutomatica = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field BloqueadaParaExpedientes
        {
            get { return _BloqueadaParaExpedientes; }
            set { _BloqueadaParaExpedientes = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field UsuarioFirma
        {
            get { return _UsuarioFirma; }
            set { _UsuarioFirma = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoDivision
        {
            get { return _CodigoDivision; }
            set { _CodigoDivision = value; }
        }
        /// <summary>
        /// Has no validator; the value comes from DGTPROCED through the first join.
        /// </summary>
        [DataMember()]
        public Field NombreProcedencia
        {
            get { return _NombreProcedencia; }
            set { _NombreProcedencia = value; }
        }
        [DataMember()]
        public Field NombreEmpresa
        {
            get { return _NombreEmpresa; }
            set { _NombreEmpresa = value; }
        }
        [DataMember()]
        public Field NombreDespacho
        {
            get { return _NombreDespacho; }
            set { _NombreDespacho = value; }
        }
        [DataMember()]
        public Field NombreDivision
        {
            get { return _NombreDivision; }
            set { _NombreDivision = value; }
        }
        [DataMember()]
        [StringLengthValidator(1000)]
        public Field TextoLegal
        {
            get { return _TextoLegal; }
            set { _TextoLegal = value; }
        }
        [DataMember()]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field HonorariosGestoria
        {
            get { return _HonorariosGestoria; }
            set { _HonorariosGestoria = value; }
        }
        /// <summary>
        /// Backed by the concatenation expression in _NombreUsuarioFirmas, so it only has a value
        /// when both user joins match.
        /// </summary>
        [DataMember()]
        public Field NombreUsuarioFirmas
        {
            get { return _NombreUsuarioFirmas; }
            set { _NombreUsuarioFirmas = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoGrupoProcedencia
        {
            get { return _CodigoGrupoProcedencia; }
            set { _CodigoGrupoProcedencia = value; }
        }
        /// <summary>
        /// 34 is the longest IBAN that the ISO 13616 format allows.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(34)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        [DataMember()]
        [StringLengthValidator(100)]
        public Field MailContactoCorpme
        {
            get { return _MailContactoCorpme; }
            set { _MailContactoCorpme = value; }
        }
        [DataMember()]
        [StringLengthValidator(100)]
        public Field MailCartaPresReg
        {
            get { return _MailCartaPresReg; }
            set { _MailCartaPresReg = value; }
        }
        /// <summary>
        /// Numeric check on a DGTPROCED column whose value drives the inner join to DGTSERVIC.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProcedenciaVinculada
        {
            get { return _CodigoProcedenciaVinculada; }
            set { _CodigoProcedenciaVinculada = value; }
        }
        /// <summary>
        /// Shares the PROGRUPRO column with CodigoGrupoProcedencia, so both properties describe one
        /// column.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoAgrupadaCon
        {
            get { return _CodigoAgrupadaCon; }
            set { _CodigoAgrupadaCon = value; }
        }
        /// <summary>
        /// Filled through the two-step join chain DGTPRODEL to DGTPROCED to DGTSERVIC.
        /// </summary>
        [DataMember()]
        public Field NombreServicio
        {
            get { return _NombreServicio; }
            set { _NombreServicio = value; }
        }
    }
}
