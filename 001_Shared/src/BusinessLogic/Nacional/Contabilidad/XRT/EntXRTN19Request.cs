/*
 * Maps one row of the DGTXRTN19 table, whose records feed an N19 remittance file, as a
 * GenericModel in which every column is a Field object. Each Field holds the column name, database
 * type, owning table and a display label. Each private Field is exposed through a [DataMember]
 * property that also carries a validator attribute, so the values travel by data contract
 * serialization with their length, numeric or date checks attached. The constructor registers
 * joins to the company, origin and employee tables, so that six descriptive columns from those
 * tables load together with the row. The columns come in groups: presenter, ordering party, the
 * mandatory individual record, six optional records, then codes and audit data.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    /// <summary>
    /// Entidad que modela los registros de las tablas temporales para la generación del fichero de remesa N19. XRT
    /// </summary>
    [DataContract]
    public class EntXRTN19Request : GenericModel
    {
        #region Fields

        #region General

        /// <summary>
        /// Codigo is the only field built with the four trailing flags set to true; every other
        /// field in this class passes false, false after its label. Its property checks only that
        /// the value is numeric, so no length limit applies to it.
        /// </summary>
        private Field _Codigo = new Field("N19CODIGO", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código", true, true, true, true);
        /// <summary>
        /// The nine presenter columns are all strings. The length limits on their properties are
        /// 12, 6, 40, 20, 4, 4, 12, 40 and 14, which add to 152 characters. The twelve
        /// ordering-party columns below reach the same total, so widening one limit without
        /// narrowing another breaks that equality.
        /// </summary>
        private Field _CodigoPresentador = new Field("N19PRECOD", DbType.String, TipoTablaBD.DGTXRTN19, "Código Presentador", false, false);
        private Field _Libre1Presentador = new Field("N19PRELI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Presentador", false, false);
        private Field _NombrePresentador = new Field("N19PRENCL", DbType.String, TipoTablaBD.DGTXRTN19, "Nombre Presentador", false, false);
        private Field _Libre2Presentador = new Field("N19PRELI2", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 2 Presentador", false, false);
        private Field _EntidadCuentaPresentador = new Field("N19PREENT", DbType.String, TipoTablaBD.DGTXRTN19, "Entidad cuenta Presentador", false, false);
        private Field _OficinaCuentaPresentador = new Field("N19PREOFI", DbType.String, TipoTablaBD.DGTXRTN19, "Oficina cuenta Presentador", false, false);
        private Field _Libre3Presentador = new Field("N19PRELI3", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 3 Presentador", false, false);
        private Field _Libre4Presentador = new Field("N19PRELI4", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 4 Presentador", false, false);
        private Field _Libre5Presentador = new Field("N19PRELI5", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 5Presentador", false, false);
        /// <summary>
        /// Ordering-party limits are 12, 6, 40, 4, 4, 2, 10, 8, 2, 10, 40 and 14, which sum to 152.
        /// The account is split into entity, office, control-digit and number columns rather than
        /// kept as one value.
        /// </summary>
        private Field _CodigoOrdenante = new Field("N19ORDCOD", DbType.String, TipoTablaBD.DGTXRTN19, "Código Ordenante", false, false);
        /// <summary>
        /// The charge date is a String column, not DateTime. Its property carries a six-character
        /// length check and no DateFormatValidator, so the value is stored as text and is never
        /// checked as a date.
        /// </summary>
        private Field _FechaCargoOrdenante = new Field("N19ORDFCA", DbType.String, TipoTablaBD.DGTXRTN19, "Fecha de Cargo Ordenante", false, false);
        private Field _NombreOrdenante = new Field("N19ORDNOM", DbType.String, TipoTablaBD.DGTXRTN19, "Nombre Ordenante", false, false);
        /// <summary>
        /// Entity (4), office (4), control digits (2) and number (10) give 4 + 4 + 2 + 10 = 20
        /// characters. That matches the 20-character limit on CuentaCabeceraConcepto, and the same
        /// split is repeated for the mandatory individual record from N19INDENT to N19INDCUE.
        /// </summary>
        private Field _EntidadCuentaOrdenante = new Field("N19ORDENT", DbType.String, TipoTablaBD.DGTXRTN19, "Entidad cuenta Ordenante", false, false);
        private Field _OficinaCtaOrdenante = new Field("N19ORDOFI", DbType.String, TipoTablaBD.DGTXRTN19, "Oficina cuenta Ordenante", false, false);
        private Field _DigitoControlCtaOrdenante = new Field("N19ORDDCC", DbType.String, TipoTablaBD.DGTXRTN19, "Digito Control cuenta Ordenante", false, false);
        private Field _NumeroCuentaOrdenante = new Field("N19ORDCUE", DbType.String, TipoTablaBD.DGTXRTN19, "Nº cuenta Ordenante", false, false);
        private Field _Libre1Ordenante = new Field("N19ORDLI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante", false, false);
        private Field _ProcedimientoOrdenante = new Field("N19ORDPRO", DbType.String, TipoTablaBD.DGTXRTN19, "Procedimiento Ordenante", false, false);
        private Field _Libre2Ordenante = new Field("N19ORDLI2", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 2 Ordenante", false, false);
        private Field _Libre3Ordenante = new Field("N19ORDLI3", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 3 Ordenante", false, false);
        private Field _Libre4Ordenante = new Field("N19ORDLI4", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 4 Ordenante", false, false);
        /// <summary>
        /// The mandatory individual record columns share the N19IND prefix. Their string limits are
        /// 12, 12, 40, 4, 4, 2, 10, 6, 10, 40 and 8, which add to 148. The amount column is left
        /// out of that sum because it is Decimal and checked only as numeric.
        /// </summary>
        private Field _CodigoOrdenanteIndividualObligatorio = new Field("N19INDCOD", DbType.String, TipoTablaBD.DGTXRTN19, "Código Ordenante Individual Obligatorio", false, false);
        private Field _CodigoReferenciaOrdenanteIndividualObligatorio = new Field("N19INDREF", DbType.String, TipoTablaBD.DGTXRTN19, "Código Referencia Ordenante Individual Obligatorio", false, false);

        private Field _NombreOrdenanteIndividualObligatorio = new Field("N19INDNOM", DbType.String, TipoTablaBD.DGTXRTN19, "Nombre Ordenante Individual Obligatorio", false, false);
        private Field _EntidadCuentaOrdenanteIndividualObligatorio = new Field("N19INDENT", DbType.String, TipoTablaBD.DGTXRTN19, "Entidad cuenta Ordenante Individual Obligatorio", false, false);
        private Field _OficinaCtaOrdenanteIndividualObligatorio = new Field("N19INDOFI", DbType.String, TipoTablaBD.DGTXRTN19, "Oficina cuenta Ordenante Individual Obligatorio", false, false);
        private Field _DigitoControlCtaOrdenanteIndividualObligatorio = new Field("N19INDDCC", DbType.String, TipoTablaBD.DGTXRTN19, "Digito Control cuenta Ordenante Individual Obligatorio", false, false);

        private Field _NumeroCuentaOrdenanteIndividualObligatorio = new Field("N19INDCUE", DbType.String, TipoTablaBD.DGTXRTN19, "Nº cuenta Ordenante Individual Obligatorio", false, false);
        /// <summary>
        /// This is the only Decimal column in the class. Its property carries IsNumericValidator
        /// and no length attribute, so no size limit is set on it here.
        /// </summary>
        private Field _ImporteOrdenanteIndividualObligatorio = new Field("N19INDIMP", DbType.Decimal, TipoTablaBD.DGTXRTN19, "Nº cuenta Ordenante Individual Obligatorio", false, false);
        private Field _CodigoDevolucionOrdenanteIndividualObligatorio = new Field("N19INDCDE", DbType.String, TipoTablaBD.DGTXRTN19, "Nº cuenta Ordenante Individual Obligatorio", false, false);
        private Field _ReferenciaInternaOrdenanteIndividualObligatorio = new Field("N19INDREI", DbType.String, TipoTablaBD.DGTXRTN19, "Referencia interna Ordenante Individual Obligatorio", false, false);
        private Field _DescripcionConceptoOrdenanteIndividualObligatorio = new Field("N19INDCON", DbType.String, TipoTablaBD.DGTXRTN19, "Descripcion Concepto Ordenante Individual Obligatorio", false, false);
        private Field _Libre1OrdenanteIndividualObligatorio = new Field("N19INDLI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Individual Obligatorio", false, false);
        /// <summary>
        /// Five optional groups follow, each with three 40-character concept columns and one
        /// 14-character free column, so each group's limits add to 3 × 40 + 14 = 134. The concept
        /// numbers in the names carry on from group to group, running from 2 to 16, and start at 2
        /// in this group.
        /// </summary>
        private Field _Concepto2OrdenanteOpcional1 = new Field("N19OP1CO2", DbType.String, TipoTablaBD.DGTXRTN19, "Segundo Concepto Ordenante Opcional 1", false, false);
        private Field _Concepto3OrdenanteOpcional1 = new Field("N19OP1CO3", DbType.String, TipoTablaBD.DGTXRTN19, "Tercer Concepto Ordenante Opcional 1", false, false);
        private Field _Concepto4OrdenanteOpcional1 = new Field("N19OP1CO4", DbType.String, TipoTablaBD.DGTXRTN19, "Cuarto Concepto Ordenante Opcional 1", false, false);
        private Field _Libre1OrdenanteOpcional1 = new Field("N19OP1LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 1", false, false);

        private Field _Concepto5OrdenanteOpcional2 = new Field("N19OP2CO5", DbType.String, TipoTablaBD.DGTXRTN19, "Quinto Concepto Ordenante Opcional 2", false, false);
        private Field _Concepto6OrdenanteOpcional2 = new Field("N19OP2CO6", DbType.String, TipoTablaBD.DGTXRTN19, "Sexto Concepto Ordenante Opcional 2", false, false);
        private Field _Concepto7OrdenanteOpcional2 = new Field("N19OP2CO7", DbType.String, TipoTablaBD.DGTXRTN19, "Septimo Concepto Ordenante Opcional 2", false, false);
        private Field _Libre1OrdenanteOpcional2 = new Field("N19OP2LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 2", false, false);

        private Field _Concepto8OrdenanteOpcional3 = new Field("N19OP3CO8", DbType.String, TipoTablaBD.DGTXRTN19, "Octavo Concepto Ordenante Opcional 3", false, false);
        private Field _Concepto9OrdenanteOpcional3 = new Field("N19OP3CO9", DbType.String, TipoTablaBD.DGTXRTN19, "Noveno Concepto Ordenante Opcional 3", false, false);
        /// <summary>
        /// Every N19 column name in this class is nine characters long, so once the concept number
        /// reaches two digits the name drops the O: after N19OP3CO9 comes N19OP3C10, not
        /// N19OP3CO10. The later concept columns, N19OP4C11 to N19OP5C16, keep the same
        /// nine-character pattern.
        /// </summary>
        private Field _Concepto10OrdenanteOpcional3 = new Field("N19OP3C10", DbType.String, TipoTablaBD.DGTXRTN19, "Décimo Concepto Ordenante Opcional 3", false, false);
        private Field _Libre1OrdenanteOpcional3 = new Field("N19OP3LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 3", false, false);

        private Field _Concepto11OrdenanteOpcional4 = new Field("N19OP4C11", DbType.String, TipoTablaBD.DGTXRTN19, "Undécimo Concepto Ordenante Opcional 4", false, false);
        private Field _Concepto12OrdenanteOpcional4 = new Field("N19OP4C12", DbType.String, TipoTablaBD.DGTXRTN19, "Duodécimo Concepto Ordenante Opcional 4", false, false);
        private Field _Concepto13OrdenanteOpcional4 = new Field("N19OP4C13", DbType.String, TipoTablaBD.DGTXRTN19, "Décimotercer Concepto Ordenante Opcional 4", false, false);
        private Field _Libre1OrdenanteOpcional4 = new Field("N19OP4LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 4", false, false);

        private Field _Concepto14OrdenanteOpcional5 = new Field("N19OP5C14", DbType.String, TipoTablaBD.DGTXRTN19, "Décimocuarto Concepto Ordenante Opcional 5", false, false);
        private Field _Concepto15OrdenanteOpcional5 = new Field("N19OP5C15", DbType.String, TipoTablaBD.DGTXRTN19, "Décimoquinto Concepto Ordenante Opcional 5", false, false);
        private Field _Concepto16OrdenanteOpcional5 = new Field("N19OP5C16", DbType.String, TipoTablaBD.DGTXRTN19, "Décimosexto Concepto Ordenante Opcional 5", false, false);
        private Field _Libre1OrdenanteOpcional5 = new Field("N19OP5LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 5", false, false);

        /// <summary>
        /// The sixth optional group holds the account holder's name and address instead of
        /// concepts. Its limits of 40, 40, 35, 5 and 14 also add to 134, the same total as each
        /// concept group.
        /// </summary>
        private Field _NombreCuentaOrdenanteOpcional6 = new Field("N19OP6NOM", DbType.String, TipoTablaBD.DGTXRTN19, "Nombre Titular Cuenta Ordenante Opcional 6", false, false);
        private Field _DomicilioOrdenanteOpcional6 = new Field("N19OP6DOM", DbType.String, TipoTablaBD.DGTXRTN19, "Domicilio Ordenante Opcional 6", false, false);
        private Field _PlazaOrdenanteOrdenanteOpcional6 = new Field("N19OP6PLZ", DbType.String, TipoTablaBD.DGTXRTN19, "Plaza Ordenante Opcional 6", false, false);
        private Field _CodigoPostalOrdenanteOpcional6 = new Field("N19OP6COP", DbType.String, TipoTablaBD.DGTXRTN19, "Código Postal Ordenante Opcional 6", false, false);
        private Field _Libre1OrdenanteOrdenanteOpcional6 = new Field("N19OP6LI1", DbType.String, TipoTablaBD.DGTXRTN19, "Libre 1 Ordenante Opcional 6", false, false);
        /// <summary>
        /// From here on the columns hold codes and audit data. State, concept, concept line,
        /// company, origin, file, type and subtype are Int32 columns validated only as numeric,
        /// while Delegacion is a three-character string.
        /// </summary>
        private Field _Estado = new Field("N19LINEST", DbType.Int32, TipoTablaBD.DGTXRTN19, "Estado", false, false);
        private Field _Concepto = new Field("N19LINCON", DbType.Int32, TipoTablaBD.DGTXRTN19, "Concepto", false, false);

        private Field _Delegacion = new Field("N19LINDEL", DbType.String, TipoTablaBD.DGTXRTN19, "Delegación", false, false);
        private Field _CodigoConcepto = new Field("N19LINCCO", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código Concepto", false, false);
        private Field _CodigoLineaConcepto = new Field("N19LINCLI", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código Linea Concepto", false, false);
        /// <summary>
        /// N19CODEMP and N19CODPRO are the columns that the constructor's inner joins match against
        /// INTEMPRES.EMPCODIGO and DGTPROCED.PROCODIGO. The constructor writes these names again as
        /// literal strings, so renaming one here without changing the matching condition string
        /// leaves the join on the old name.
        /// </summary>
        private Field _CodigoEmpresa = new Field("N19CODEMP", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código Empresa", false, false);
        private Field _CodigoProcedencia = new Field("N19CODPRO", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código Procedencia", false, false);
        private Field _CodigoExpediente = new Field("N19CODEXP", DbType.Int32, TipoTablaBD.DGTXRTN19, "Código Expediente", false, false);
        private Field _TipoConcepto = new Field("N19LINTIP", DbType.Int32, TipoTablaBD.DGTXRTN19, "Tipo Concepto", false, false);

        private Field _SubtipoConcepto = new Field("N19LINSTI", DbType.Int32, TipoTablaBD.DGTXRTN19, "Subtipo Concepto", false, false);
        /// <summary>
        /// FechaCreacion and FechaGeneracionFichero are DateTime columns whose properties use
        /// DateFormatValidator, unlike FechaCargoOrdenante, which is text with a length check.
        /// </summary>
        private Field _FechaCreacion = new Field("N19FECCRE", DbType.DateTime, TipoTablaBD.DGTXRTN19, "Fecha Creación", false, false);
        private Field _NombreFichero = new Field("N19NOMFIC", DbType.String, TipoTablaBD.DGTXRTN19, "Nombre Fichero", false, false);
        private Field _FechaGeneracionFichero = new Field("N19FECFIC", DbType.DateTime, TipoTablaBD.DGTXRTN19, "Fecha Inlcusión Fichero", false, false);

        private Field _CuentaCabeceraConcepto = new Field("N19CTABAN", DbType.String, TipoTablaBD.DGTXRTN19, "Cuenta Cabecera concepto", false, false);
        /// <summary>
        /// N19USUCRE and N19USUGFI are Int32 user codes. The constructor joins each of them to
        /// EMLCODUSU in the employee table under a different alias, and those joins supply the four
        /// name columns below.
        /// </summary>
        private Field _UsuarioCreacion = new Field("N19USUCRE", DbType.Int32, TipoTablaBD.DGTXRTN19, "Usuario Creación", false, false);
        private Field _UsuarioGeneracionFichero = new Field("N19USUGFI", DbType.Int32, TipoTablaBD.DGTXRTN19, "Usuario Generación Fichero", false, false);

        /// <summary>
        /// The last six fields are columns of other tables, not of DGTXRTN19, and they get values
        /// only through the joins set up in the constructor. Removing a join while keeping its
        /// field leaves a column whose table is no longer part of the query.
        /// </summary>
        private Field _DescripcionEmpresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Descripción Empresa", false, false);
        private Field _DescripcionProcedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Descripción Procedencia", false, false);
        /// <summary>
        /// The employee table is joined twice, so each of these fields names its table as INTEMPLEA
        /// followed by a space and an alias (EMPCREA or EMPGENFIC), and prefixes its column with
        /// that alias, as in EMPCREA.EMLNOMBRE. The alias must be spelled the same in three places:
        /// here, in the Relation's table string and in the join condition. A mismatch breaks the
        /// link between a field and its join.
        /// </summary>
        private Field _NombreUsuarioCreacion = new Field("EMPCREA" + "." + "EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA + " " + "EMPCREA", "Nombre Usuario Creación", false, false);
        private Field _ApellidosUsuarioCreacion = new Field("EMPCREA" + "." + "EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA + " " + "EMPCREA", "Apellidos Usuario Creación", false, false);
        private Field _NombreUsuarioGeneracionFichero = new Field("EMPGENFIC" + "." + "EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA + " " + "EMPGENFIC", "Nombre Usuario Generación Fichero", false, false);
        private Field _ApellidosUsuarioGeneracionFichero = new Field("EMPGENFIC" + "." + "EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA + " " + "EMPGENFIC", "Apellidos Usuario Generación Fichero", false, false);

        #endregion

        #endregion

        /// <summary>
        /// Registers four joins so a load returns each row with its company, origin, creator
        /// and file-generator names. The first three are inner joins: a row whose company, origin or
        /// creator code has no partner, or is null, does not appear in the results. The
        /// file-generator join is a left join, so a row not yet in a file still loads.
        /// </summary>
        public EntXRTN19Request()
        {
            //Inner Join empresa
            var dataConditionList = new List<Condition>();
            // Each Condition pairs a DGTXRTN19 column with a column of the joined table, both
            // written as table.column. The Relation then links the two tables with the chosen join
            // type, and the result is appended to RelationList, which is inherited from
            // GenericModel.
            dataConditionList.Add(new Condition(TipoTablaBD.DGTXRTN19 + ".N19CODEMP", TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            var dataRelation = new Relation(TipoTablaBD.DGTXRTN19, TipoTablaBD.INTEMPRES, RelationType.JoinInner, dataConditionList);
            this.RelationList.Add(dataRelation);

            //Inner Join procedencia
            var dataConditionListPRO = new List<Condition>();
            // The origin join follows the same pattern: N19CODPRO is matched to PROCODIGO, and the
            // match supplies DescripcionProcedencia.
            dataConditionListPRO.Add(new Condition(TipoTablaBD.DGTXRTN19 + ".N19CODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            var dataRelationPRO = new Relation(TipoTablaBD.DGTXRTN19, TipoTablaBD.DGTPROCED, RelationType.JoinInner, dataConditionListPRO);
            this.RelationList.Add(dataRelationPRO);

            //Inner Join empleado creación
            var dataConditionListCREA = new List<Condition>();
            // The right-hand side uses the alias EMPCREA rather than the table name, because the
            // Relation below names the table as INTEMPLEA plus the alias. The creation user's name
            // and surname fields are qualified with the same alias.
            dataConditionListCREA.Add(new Condition(TipoTablaBD.DGTXRTN19 + ".N19USUCRE", "EMPCREA.EMLCODUSU"));
            var dataRelationCREA = new Relation(TipoTablaBD.DGTXRTN19, TipoTablaBD.INTEMPLEA + " " + "EMPCREA", RelationType.JoinInner, dataConditionListCREA);
            this.RelationList.Add(dataRelationCREA);

            //Left Join empleado generación fichero
            var dataConditionListGENFIC = new List<Condition>();
            // Joins on the user who generated the file. A row with no N19USUGFI value still
            // loads, with empty generator names.
            dataConditionListGENFIC.Add(new Condition(TipoTablaBD.DGTXRTN19 + ".N19USUGFI", "EMPGENFIC.EMLCODUSU"));
            // This is the only join of the four built with RelationType.left. The alias EMPGENFIC
            // keeps this second join to the employee table separate from the EMPCREA one, and the
            // order of relations in RelationList follows the order of these Add calls.
            var dataRelationGENFIC = new Relation(TipoTablaBD.DGTXRTN19, TipoTablaBD.INTEMPLEA + " " + "EMPGENFIC", RelationType.left, dataConditionListGENFIC);
            this.RelationList.Add(dataRelationGENFIC);
        }
        #region Properties

        #region Propiedades generales

        /// <summary>
        /// Only the properties carry [DataMember], so the data contract serializer reads each Field
        /// through its getter and sets it through its setter; the private fields are not serialized
        /// directly. That serializer builds instances without running constructors or field
        /// initializers. A deserialized copy therefore takes its Field objects from the incoming
        /// data and gets none of the relations added by this class's constructor.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            // Assigning replaces the whole Field, including the column name, type and table given
            // to its constructor, so assigning a Field built for another column remaps this
            // property. The same holds for every setter in this class.
            set { _Codigo = value; }
        }

        /// <summary>
        /// The Field definitions above carry no length, so the StringLengthValidator argument is
        /// the only place in this class where a column's width appears. Changing a width means
        /// changing the attribute here.
        /// </summary>
        [DataMember]
        [StringLengthValidator(12)]
        public Field CodigoPresentador
        {
            get { return _CodigoPresentador; }
            set { _CodigoPresentador = value; }
        }

        [DataMember]
        [StringLengthValidator(6)]
        public Field Libre1Presentador
        {
            get { return _Libre1Presentador; }
            set { _Libre1Presentador = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field NombrePresentador
        {
            get { return _NombrePresentador; }
            set { _NombrePresentador = value; }
        }


        [DataMember]
        [StringLengthValidator(20)]
        public Field Libre2Presentador
        {
            get { return _Libre2Presentador; }
            set { _Libre2Presentador = value; }
        }


        [DataMember]
        [StringLengthValidator(4)]
        public Field EntidadCuentaPresentador
        {
            get { return _EntidadCuentaPresentador; }
            set { _EntidadCuentaPresentador = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field OficinaCuentaPresentador
        {
            get { return _OficinaCuentaPresentador; }
            set { _OficinaCuentaPresentador = value; }
        }


        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre3Presentador
        {
            get { return _Libre3Presentador; }
            set { _Libre3Presentador = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Libre4Presentador
        {
            get { return _Libre4Presentador; }
            set { _Libre4Presentador = value; }
        }

        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre5Presentador
        {
            get { return _Libre5Presentador; }
            set { _Libre5Presentador = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field CodigoOrdenante
        {
            get { return _CodigoOrdenante; }
            set { _CodigoOrdenante = value; }
        }


        /// <summary>
        /// The limit here is six characters and only length is checked, so a six-digit value fits
        /// but a ten-character form with separators does not.
        /// </summary>
        [DataMember]
        [StringLengthValidator(6)]
        public Field FechaCargoOrdenante
        {
            get { return _FechaCargoOrdenante; }
            set { _FechaCargoOrdenante = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field NombreOrdenante
        {
            get { return _NombreOrdenante; }
            set { _NombreOrdenante = value; }
        }


        [DataMember]
        [StringLengthValidator(4)]
        public Field EntidadCuentaOrdenante
        {
            get { return _EntidadCuentaOrdenante; }
            set { _EntidadCuentaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field OficinaCtaOrdenante
        {
            get { return _OficinaCtaOrdenante; }
            set { _OficinaCtaOrdenante = value; }
        }


        /// <summary>
        /// The limit of two characters is the control-digit part of the 4 + 4 + 2 + 10 account
        /// split. Only the length is checked here, not whether the digits are consistent with the
        /// rest of the account.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field DigitoControlCtaOrdenante
        {
            get { return _DigitoControlCtaOrdenante; }
            set { _DigitoControlCtaOrdenante = value; }
        }


        [DataMember]
        [StringLengthValidator(10)]
        public Field NumeroCuentaOrdenante
        {
            get { return _NumeroCuentaOrdenante; }
            set { _NumeroCuentaOrdenante = value; }
        }


        [DataMember]
        [StringLengthValidator(8)]
        public Field Libre1Ordenante
        {
            get { return _Libre1Ordenante; }
            set { _Libre1Ordenante = value; }
        }


        [DataMember]
        [StringLengthValidator(2)]
        public Field ProcedimientoOrdenante
        {
            get { return _ProcedimientoOrdenante; }
            set { _ProcedimientoOrdenante = value; }
        }


        [DataMember]
        [StringLengthValidator(10)]
        public Field Libre2Ordenante
        {
            get { return _Libre2Ordenante; }
            set { _Libre2Ordenante = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Libre3Ordenante
        {
            get { return _Libre3Ordenante; }
            set { _Libre3Ordenante = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre4Ordenante
        {
            get { return _Libre4Ordenante; }
            set { _Libre4Ordenante = value; }
        }


        [DataMember]
        [StringLengthValidator(12)]
        public Field CodigoOrdenanteIndividualObligatorio
        {
            get { return _CodigoOrdenanteIndividualObligatorio; }
            set { _CodigoOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(12)]
        public Field CodigoReferenciaOrdenanteIndividualObligatorio
        {
            get { return _CodigoReferenciaOrdenanteIndividualObligatorio; }
            set { _CodigoReferenciaOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field NombreOrdenanteIndividualObligatorio
        {
            get { return _NombreOrdenanteIndividualObligatorio; }
            set { _NombreOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(4)]
        public Field EntidadCuentaOrdenanteIndividualObligatorio
        {
            get { return _EntidadCuentaOrdenanteIndividualObligatorio; }
            set { _EntidadCuentaOrdenanteIndividualObligatorio = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field OficinaCtaOrdenanteIndividualObligatorio
        {
            get { return _OficinaCtaOrdenanteIndividualObligatorio; }
            set { _OficinaCtaOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(2)]
        public Field DigitoControlCtaOrdenanteIndividualObligatorio
        {
            get { return _DigitoControlCtaOrdenanteIndividualObligatorio; }
            set { _DigitoControlCtaOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(10)]
        public Field NumeroCuentaOrdenanteIndividualObligatorio
        {
            get { return _NumeroCuentaOrdenanteIndividualObligatorio; }
            set { _NumeroCuentaOrdenanteIndividualObligatorio = value; }
        }

        /// <summary>
        /// Validation on the amount is limited to IsNumericValidator; no length or range attribute
        /// is applied.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteOrdenanteIndividualObligatorio
        {
            get { return _ImporteOrdenanteIndividualObligatorio; }
            set { _ImporteOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(6)]
        public Field CodigoDevolucionOrdenanteIndividualObligatorio
        {
            get { return _CodigoDevolucionOrdenanteIndividualObligatorio; }
            set { _CodigoDevolucionOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(10)]
        public Field ReferenciaInternaOrdenanteIndividualObligatorio
        {
            get { return _ReferenciaInternaOrdenanteIndividualObligatorio; }
            set { _ReferenciaInternaOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field DescripcionConceptoOrdenanteIndividualObligatorio
        {
            get { return _DescripcionConceptoOrdenanteIndividualObligatorio; }
            set { _DescripcionConceptoOrdenanteIndividualObligatorio = value; }
        }


        [DataMember]
        [StringLengthValidator(8)]
        public Field Libre1OrdenanteIndividualObligatorio
        {
            get { return _Libre1OrdenanteIndividualObligatorio; }
            set { _Libre1OrdenanteIndividualObligatorio = value; }
        }


        /// <summary>
        /// Concept properties 2 to 16 all cap at 40 characters, and the free column closing each
        /// group caps at 14.
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto2OrdenanteOpcional1
        {
            get { return _Concepto2OrdenanteOpcional1; }
            set { _Concepto2OrdenanteOpcional1 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto3OrdenanteOpcional1
        {
            get { return _Concepto3OrdenanteOpcional1; }
            set { _Concepto3OrdenanteOpcional1 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto4OrdenanteOpcional1
        {
            get { return _Concepto4OrdenanteOpcional1; }
            set { _Concepto4OrdenanteOpcional1 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOpcional1
        {
            get { return _Libre1OrdenanteOpcional1; }
            set { _Libre1OrdenanteOpcional1 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto5OrdenanteOpcional2
        {
            get { return _Concepto5OrdenanteOpcional2; }
            set { _Concepto5OrdenanteOpcional2 = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto6OrdenanteOpcional2
        {
            get { return _Concepto6OrdenanteOpcional2; }
            set { _Concepto6OrdenanteOpcional2 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto7OrdenanteOpcional2
        {
            get { return _Concepto7OrdenanteOpcional2; }
            set { _Concepto7OrdenanteOpcional2 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOpcional2
        {
            get { return _Libre1OrdenanteOpcional2; }
            set { _Libre1OrdenanteOpcional2 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto8OrdenanteOpcional3
        {
            get { return _Concepto8OrdenanteOpcional3; }
            set { _Concepto8OrdenanteOpcional3 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto9OrdenanteOpcional3
        {
            get { return _Concepto9OrdenanteOpcional3; }
            set { _Concepto9OrdenanteOpcional3 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto10OrdenanteOpcional3
        {
            get { return _Concepto10OrdenanteOpcional3; }
            set { _Concepto10OrdenanteOpcional3 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOpcional3
        {
            get { return _Libre1OrdenanteOpcional3; }
            set { _Libre1OrdenanteOpcional3 = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto11OrdenanteOpcional4
        {
            get { return _Concepto11OrdenanteOpcional4; }
            set { _Concepto11OrdenanteOpcional4 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto12OrdenanteOpcional4
        {
            get { return _Concepto12OrdenanteOpcional4; }
            set { _Concepto12OrdenanteOpcional4 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto13OrdenanteOpcional4
        {
            get { return _Concepto13OrdenanteOpcional4; }
            set { _Concepto13OrdenanteOpcional4 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOpcional4
        {
            get { return _Libre1OrdenanteOpcional4; }
            set { _Libre1OrdenanteOpcional4 = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto14OrdenanteOpcional5
        {
            get { return _Concepto14OrdenanteOpcional5; }
            set { _Concepto14OrdenanteOpcional5 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto15OrdenanteOpcional5
        {
            get { return _Concepto15OrdenanteOpcional5; }
            set { _Concepto15OrdenanteOpcional5 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field Concepto16OrdenanteOpcional5
        {
            get { return _Concepto16OrdenanteOpcional5; }
            set { _Concepto16OrdenanteOpcional5 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOpcional5
        {
            get { return _Libre1OrdenanteOpcional5; }
            set { _Libre1OrdenanteOpcional5 = value; }
        }

        /// <summary>
        /// Group six's limits differ from those of the concept groups: 35 for the town and 5 for
        /// the postal code, so a postal code longer than five characters fails the length check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field NombreCuentaOrdenanteOpcional6
        {
            get { return _NombreCuentaOrdenanteOpcional6; }
            set { _NombreCuentaOrdenanteOpcional6 = value; }
        }


        [DataMember]
        [StringLengthValidator(40)]
        public Field DomicilioOrdenanteOpcional6
        {
            get { return _DomicilioOrdenanteOpcional6; }
            set { _DomicilioOrdenanteOpcional6 = value; }
        }


        [DataMember]
        [StringLengthValidator(35)]
        public Field PlazaOrdenanteOrdenanteOpcional6
        {
            get { return _PlazaOrdenanteOrdenanteOpcional6; }
            set { _PlazaOrdenanteOrdenanteOpcional6 = value; }
        }


        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostalOrdenanteOpcional6
        {
            get { return _CodigoPostalOrdenanteOpcional6; }
            set { _CodigoPostalOrdenanteOpcional6 = value; }
        }


        [DataMember]
        [StringLengthValidator(14)]
        public Field Libre1OrdenanteOrdenanteOpcional6
        {
            get { return _Libre1OrdenanteOrdenanteOpcional6; }
            set { _Libre1OrdenanteOrdenanteOpcional6 = value; }
        }

        /// <summary>
        /// Estado and Concepto are Int32 columns checked only as numeric; this class does not fix
        /// which values they may take.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }


        [DataMember]
        [IsNumericValidator]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }


        /// <summary>
        /// Delegacion is the only property marked IsBranchProperty, and it is a three-character
        /// string, while the other codes in this block are Int32.
        /// </summary>
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        [DataMember]
        [IsNumericValidator]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }


        [DataMember]
        [IsNumericValidator]
        public Field CodigoLineaConcepto
        {
            get { return _CodigoLineaConcepto; }
            set { _CodigoLineaConcepto = value; }
        }

        /// <summary>
        /// Passing the numeric check here does not mean the code exists in INTEMPRES or DGTPROCED;
        /// that only shows when the constructor's joins run.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }


        [DataMember]
        [IsNumericValidator]
        public Field SubtipoConcepto
        {
            get { return _SubtipoConcepto; }
            set { _SubtipoConcepto = value; }
        }


        /// <summary>
        /// Both DateTime properties use DateFormatValidator instead of a length check.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }


        /// <summary>
        /// NombreFichero allows up to 100 characters, the longest limit on any N19 column in this
        /// class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }


        [DataMember]
        [DateFormatValidator]
        public Field FechaGeneracionFichero
        {
            get { return _FechaGeneracionFichero; }
            set { _FechaGeneracionFichero = value; }
        }


        /// <summary>
        /// The limit of twenty characters equals the combined width of the entity, office,
        /// control-digit and account-number columns, 4 + 4 + 2 + 10.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field CuentaCabeceraConcepto
        {
            get { return _CuentaCabeceraConcepto; }
            set { _CuentaCabeceraConcepto = value; }
        }


        [DataMember]
        [IsNumericValidator]
        public Field UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }


        /// <summary>
        /// Both user codes are Int32 values checked only as numeric, and each is linked to
        /// EMLCODUSU through its own employee alias.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field UsuarioGeneracionFichero
        {
            get { return _UsuarioGeneracionFichero; }
            set { _UsuarioGeneracionFichero = value; }
        }


        /// <summary>
        /// The joined description and name properties carry length limits like the rest: 50 for the
        /// company and the employee names, and 100 for the origin. Their values, though, come from
        /// other tables.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field DescripcionEmpresa
        {
            get { return _DescripcionEmpresa; }
            set { _DescripcionEmpresa = value; }
        }


        [DataMember]
        [StringLengthValidator(100)]
        public Field DescripcionProcedencia
        {
            get { return _DescripcionProcedencia; }
            set { _DescripcionProcedencia = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreUsuarioCreacion
        {
            get { return _NombreUsuarioCreacion; }
            set { _NombreUsuarioCreacion = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field ApellidosUsuarioCreacion
        {
            get { return _ApellidosUsuarioCreacion; }
            set { _ApellidosUsuarioCreacion = value; }
        }

        /// <summary>
        /// These two properties read through the EMPGENFIC alias, so any change to them has to go
        /// together with the constructor's left join and its condition string.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreUsuarioGeneracionFichero
        {
            get { return _NombreUsuarioGeneracionFichero; }
            set { _NombreUsuarioGeneracionFichero = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field ApellidosUsuarioGeneracionFichero
        {
            get { return _ApellidosUsuarioGeneracionFichero; }
            set { _ApellidosUsuarioGeneracionFichero = value; }
        }

        #endregion

        #endregion
    }
}
