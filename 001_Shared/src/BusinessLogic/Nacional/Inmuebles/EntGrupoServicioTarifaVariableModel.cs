/*
 * Defines one data model and two GenericModel requests. EntGrupoServicioTarifaVariableModel holds
 * plain values, each tagged with its result column through DataTableColumnAssignation. The two
 * request classes hold one Field per column and build, in their constructors, the joins that reach
 * related tables. EntGrupoServicioTarifaVariableRequest has a property for every property of the
 * Model, with the same column name on both sides, plus a Vigente Field that the Model lacks. The
 * Model and that request also expose their validity dates a second time, read-only, through
 * explicit IVigenciaModel and IVigenciaRequest members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles {
    /// <summary>
    /// Each property pairs a DataMember for serialization with the column it maps to. The STV
    /// columns are DGTINMTVS columns in the matching request; the others belong to tables that the
    /// request's constructor joins in.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class EntGrupoServicioTarifaVariableModel : IVigenciaModel {

        #region Miembros

        /// <summary>
        /// Codigo maps to STVCODIGO; it starts at 0 until assigned.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        /// <summary>
        /// Both validity dates start at DateTime.MinValue and are not nullable, so a model whose
        /// VigenciaHasta was never assigned reports MinValue rather than null, also through
        /// IVigenciaModel.FechaVigenciaHasta.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// DiasDesde is a plain int while DiasHasta is int?; in the request only the Desde column
        /// carries RequiredFieldValidator. IncentivoDesde and IncentivoHasta below follow the same
        /// split.
        /// </summary>
        private int _DiasDesde = 0;
        private int? _DiasHasta = null;
        /// <summary>
        /// Promocion, CapitalProvincia, EntregaLlaveJuzgado and SitOcupacionalVacia are declared
        /// Int16 in the request but are held here as int?, starting at null.
        /// </summary>
        private int? _Promocion = null;
        private int? _CodigoTipoFinca = null;
        private int? _CapitalProvincia = null;
        private decimal _Ingreso = 0;

        private decimal _IncentivoDesde = 0;
        private decimal? _IncentivoHasta = null;
        private int? _CodigoCliente = null;
        private int? _CodigoSituacionPosesoria = null;
        private int? _EntregaLlaveJuzgado = null;
        private int? _SitOcupacionalVacia = null;

        /// <summary>
        /// These four values do not come from DGTINMTVS but from joined tables: RTFDESCRI from
        /// DGTRECTIF, GSPCODPRO from DGTINMGSP, PERNOMBRE from DGTPERSON and SIPDESCRI from
        /// DGTSITPOS. The strings start as empty strings rather than null, and CodigoProcedencia
        /// starts at 0.
        /// </summary>
        private string _TipoFinca = "";
        private int _CodigoProcedencia = 0;
        private string _Cliente = "";
        private string _SituacionPosesoria = "";

        #endregion Miembros

        #region Constructor

        /// <summary>
        /// Adds nothing, so every member keeps the initial value set in its declaration above.
        /// </summary>
        public EntGrupoServicioTarifaVariableModel()
            : base() {
        }

        #endregion Constructor

        #region Propiedades

        [DataTableColumnAssignation("STVCODIGO")]
        [DataMember()]
        public int Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("STVCODGSP")]
        [DataMember()]
        public int CodigoGrupoServicioProcedencia {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataTableColumnAssignation("STVVIGDES")]
        [DataMember()]
        public DateTime VigenciaDesde {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Explicit interface member, reachable only through an IVigenciaModel reference. It
        /// returns VigenciaDesde, so both paths always give the same value, and the interface
        /// offers no setter.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde {
            get { return VigenciaDesde; }
        }

        [DataTableColumnAssignation("STVVIGHAS")]
        [DataMember()]
        public DateTime VigenciaHasta {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Read-only mirror of VigenciaHasta for IVigenciaModel callers; with no date assigned it
        /// returns DateTime.MinValue.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta {
            get { return VigenciaHasta; }
        }

        [DataTableColumnAssignation("STVDIADES")]
        [DataMember()]
        public int DiasDesde {
            get { return _DiasDesde; }
            set { _DiasDesde = value; }
        }

        [DataTableColumnAssignation("STVDIAHAS")]
        [DataMember()]
        public int? DiasHasta {
            get { return _DiasHasta; }
            set { _DiasHasta = value; }
        }

        [DataTableColumnAssignation("STVPROMOC")]
        [DataMember()]
        public int? Promocion {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataTableColumnAssignation("STVCODTIP")]
        [DataMember()]
        public int? CodigoTipoFinca {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }

        [DataTableColumnAssignation("STVCAPPRO")]
        [DataMember()]
        public int? CapitalProvincia {
            get { return _CapitalProvincia; }
            set { _CapitalProvincia = value; }
        }

        [DataTableColumnAssignation("STVINGRES")]
        [DataMember()]
        public decimal Ingreso {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        /// <summary>
        /// In the request, RTFDESCRI is two joins away from DGTINMTVS: first STVCODTIP to
        /// DGTPRORTF.PTFCODIGO, then PTFCODRTF to DGTRECTIF.RTFCODIGO. It is therefore linked to
        /// CodigoTipoFinca only through DGTPRORTF.
        /// </summary>
        [DataTableColumnAssignation("RTFDESCRI")]
        [DataMember()]
        public string TipoFinca {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        /// <summary>
        /// GSPCODPRO comes from DGTINMGSP, joined on STVCODGSP = GSPCODIGO, so it follows
        /// CodigoGrupoServicioProcedencia.
        /// </summary>
        [DataTableColumnAssignation("GSPCODPRO")]
        [DataMember()]
        public int CodigoProcedencia {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("STVINCDES")]
        [DataMember()]
        public decimal IncentivoDesde {
            get { return _IncentivoDesde; }
            set { _IncentivoDesde = value; }
        }

        [DataTableColumnAssignation("STVINCHAS")]
        [DataMember()]
        public decimal? IncentivoHasta {
            get { return _IncentivoHasta; }
            set { _IncentivoHasta = value; }
        }

        [DataTableColumnAssignation("STVCODCLI")]
        [DataMember()]
        public int? CodigoCliente {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        /// <summary>
        /// PERNOMBRE comes from DGTPERSON, joined on STVCODCLI = PERCODIGO, which is the column
        /// behind CodigoCliente.
        /// </summary>
        [DataTableColumnAssignation("PERNOMBRE")]
        [DataMember()]
        public string Cliente {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataTableColumnAssignation("STVSITPOS")]
        [DataMember()]
        public int? CodigoSituacionPosesoria {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        /// <summary>
        /// SIPDESCRI is two joins away from DGTINMTVS: STVSITPOS to DGTPROSIP.PSPCODIGO, then
        /// PSPCODSIP to DGTSITPOS.SIPCODIGO.
        /// </summary>
        [DataTableColumnAssignation("SIPDESCRI")]
        [DataMember()]
        public string SituacionPosesoria {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        [DataTableColumnAssignation("STVENTLLAV")]
        [DataMember()]
        public int? EntregaLlaveJuzgado {
            get { return _EntregaLlaveJuzgado; }
            set { _EntregaLlaveJuzgado = value; }
        }

        [DataTableColumnAssignation("STVSITOCV")]
        [DataMember()]
        public int? SitOcupacionalVacia {
            get { return _SitOcupacionalVacia; }
            set { _SitOcupacionalVacia = value; }
        }

        #endregion Propiedades
    }

    /// <summary>
    /// Describes DGTINMACP as one Field per column. Each Field is built from a column name, a
    /// DbType, its owning table and a readable label, followed by six flags. The Field objects are
    /// created with each instance, and the properties return and replace those objects directly.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class EntGrupoServicioActivoPromocionRequest : GenericModel {

        #region Miembros

        /// <summary>
        /// ACPCODIGO is the only Field in this class whose first three flags are true; STVCODIGO in
        /// the other request is built with the same flags.
        /// </summary>
        private Field _Codigo = new Field("ACPCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMACP, "Codigo", true, true, true, true, false, false);
        private Field _CodigoGrupoServicioProcedencia = new Field("ACPCODGSP", System.Data.DbType.Int32, TipoTablaBD.DGTINMACP, "Código Grupo Servicio Procedencia", false, false, false, true, false, false);
        /// <summary>
        /// Both bounds are Int32, but only ActivosDesde carries RequiredFieldValidator below;
        /// ActivosHasta has only the numeric check.
        /// </summary>
        private Field _ActivosDesde = new Field("ACPACTDES", System.Data.DbType.Int32, TipoTablaBD.DGTINMACP, "Activos Desde", false, false, false, true, false, false);
        private Field _ActivosHasta = new Field("ACPACTHAS", System.Data.DbType.Int32, TipoTablaBD.DGTINMACP, "Activos Hasta", false, false, false, false, false, false);
        /// <summary>
        /// All three amounts are Decimal. Ingreso is both required and numeric, while IngresoVica
        /// and IngresoResto carry only IsNumericValidator.
        /// </summary>
        private Field _Ingreso = new Field("ACPINGRES", System.Data.DbType.Decimal, TipoTablaBD.DGTINMACP, "Ingreso", false, false, false, true, false, false);
        private Field _IngresoVica = new Field("ACPINGVIC", System.Data.DbType.Decimal, TipoTablaBD.DGTINMACP, "Ingreso Vica", false, false, false, false, false, false);
        private Field _IngresoResto = new Field("ACPINGVIR", System.Data.DbType.Decimal, TipoTablaBD.DGTINMACP, "Ingreso Resto", false, false, false, false, false, false);

        #endregion Miembros

        #region Constructor

        public EntGrupoServicioActivoPromocionRequest()
            : base() {
            // Builds this request's single join condition, DGTINMACP.ACPCODGSP matched to
            // DGTINMGSP.GSPCODIGO, with each side formatted as table.column.
            List<Condition> ConditionList83 = new List<Condition>();

            ConditionList83.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMACP, "ACPCODGSP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")
                )
            );

            // Declared as a left outer join from DGTINMACP to DGTINMGSP; in SQL terms, DGTINMACP
            // rows with no matching DGTINMGSP row are kept.
            Relation Relation83 = new Relation(TipoTablaBD.DGTINMACP, TipoTablaBD.DGTINMGSP, RelationType.LeftOuterJoin, ConditionList83);

            // RelationList is inherited from GenericModel. Because the constructor appends to it,
            // every new instance starts with this join already in place.
            RelationList.Add(Relation83);

        }

        #endregion Constructor

        #region Propiedades

        [DataMember()]
        public Field Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field CodigoGrupoServicioProcedencia {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field ActivosDesde {
            get { return _ActivosDesde; }
            set { _ActivosDesde = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field ActivosHasta {
            get { return _ActivosHasta; }
            set { _ActivosHasta = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field Ingreso {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field IngresoVica {
            get { return _IngresoVica; }
            set { _IngresoVica = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field IngresoResto {
            get { return _IngresoResto; }
            set { _IngresoResto = value; }
        }



        #endregion Propiedades
    }

    /// <summary>
    /// Lists the DGTINMTVS columns, four descriptive columns from joined tables and a Vigente
    /// value, one Field each, and implements IVigenciaRequest over its two date Fields. Every
    /// property name and column name here matches EntGrupoServicioTarifaVariableModel, except
    /// Vigente, which the Model does not have.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class EntGrupoServicioTarifaVariableRequest : GenericModel, IVigenciaRequest {

        #region Miembros

        private Field _Codigo = new Field("STVCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Codigo", true, true, true, true, false, false);
        private Field _CodigoGrupoServicioProcedencia = new Field("STVCODGSP", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Código Grupo Servicio Procedencia", false, false, false, true, false, false);
        /// <summary>
        /// VigenciaDesde carries both RequiredFieldValidator and DateFormatValidator. VigenciaHasta
        /// carries only the date check, even though the Model holds it as a non-nullable DateTime.
        /// </summary>
        private Field _VigenciaDesde = new Field("STVVIGDES", System.Data.DbType.DateTime, TipoTablaBD.DGTINMTVS, "Vigencia Desde", false, false, false, true, false, false);
        private Field _VigenciaHasta = new Field("STVVIGHAS", System.Data.DbType.DateTime, TipoTablaBD.DGTINMTVS, "Vigencia Hasta", false, false, false, false, false, false);
        private Field _DiasDesde = new Field("STVDIADES", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Días Desde", false, false, false, true, false, false);
        private Field _DiasHasta = new Field("STVDIAHAS", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Días Hasta", false, false, false, false, false, false);
        /// <summary>
        /// Promocion, CapitalProvincia, EntregaLlaveJuzgado and SitOcupacionalVacia are Int16 with
        /// the fourth flag set, and their properties carry no validator attributes.
        /// </summary>
        private Field _Promocion = new Field("STVPROMOC", System.Data.DbType.Int16, TipoTablaBD.DGTINMTVS, "Promoción", false, false, false, true, false, false);
        private Field _CodigoTipoFinca = new Field("STVCODTIP", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Código Tipo Finca", false, false, false, false, false, false);
        private Field _CapitalProvincia = new Field("STVCAPPRO", System.Data.DbType.Int16, TipoTablaBD.DGTINMTVS, "Capital Provincia", false, false, false, true, false, false);
        private Field _Ingreso = new Field("STVINGRES", System.Data.DbType.Decimal, TipoTablaBD.DGTINMTVS, "Ingreso", false, false, false, true, false, false);
        private Field _IncentivoDesde = new Field("STVINCDES", System.Data.DbType.Decimal, TipoTablaBD.DGTINMTVS, "Incentivo Desde", false, false, false, true, false, false);
        private Field _IncentivoHasta = new Field("STVINCHAS", System.Data.DbType.Decimal, TipoTablaBD.DGTINMTVS, "Incentivo Hasta", false, false, false, false, false, false);
        private Field _CodigoCliente = new Field("STVCODCLI", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Código Cliente", false, false, false, false, false, false);
        private Field _CodigoSituacionPosesoria = new Field("STVSITPOS", System.Data.DbType.Int32, TipoTablaBD.DGTINMTVS, "Código Situación Posesoria", false, false, false, false, false, false);
        private Field _EntregaLlaveJuzgado = new Field("STVENTLLAV", System.Data.DbType.Int16, TipoTablaBD.DGTINMTVS, "Entrega Llave Juzgado", false, false, false, true, false, false);
        private Field _SitOcupacionalVacia = new Field("STVSITOCV", System.Data.DbType.Int16, TipoTablaBD.DGTINMTVS, "Situación Ocupacional - Vacía", false, false, false, true, false, false);
        /// <summary>
        /// The next four Fields name tables other than DGTINMTVS. Their values depend on the joins
        /// the constructor adds, and none of them has a validator.
        /// </summary>
        private Field _TipoFinca = new Field("RTFDESCRI", System.Data.DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);
        private Field _CodigoProcedencia = new Field("GSPCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, false, false, false);
        private Field _Cliente = new Field("PERNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPERSON, "Cliente", false, false, false, false, false, false);
        private Field _SituacionPosesoria = new Field("SIPDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);
        /// <summary>
        /// Built with a different Field overload that takes TipoSiNo as its type and a null Enum.
        /// Unlike the other Fields, its column name has no table prefix, and the Model has no
        /// matching member.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), (Enum)null);

        #endregion Miembros

        #region Constructor

        public EntGrupoServicioTarifaVariableRequest()
            : base() {
            // Builds six left outer joins from DGTINMTVS: one direct join each to DGTINMGSP and
            // DGTPERSON, plus two chains of two steps. One chain, DGTINMTVS to DGTPRORTF to
            // DGTRECTIF, supplies TipoFinca; the other, DGTINMTVS to DGTPROSIP to DGTSITPOS,
            // supplies SituacionPosesoria.
            List<Condition> ConditionList82 = new List<Condition>();

            ConditionList82.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTVS, "STVCODTIP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")
                )
            );

            // Left outer join, so in SQL terms a DGTINMTVS row whose STVCODTIP has no match is
            // still kept, with the joined columns null.
            Relation Relation82 = new Relation(TipoTablaBD.DGTINMTVS, TipoTablaBD.DGTPRORTF, RelationType.LeftOuterJoin, ConditionList82);

            List<Condition> ConditionList83 = new List<Condition>();

            ConditionList83.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")
                )
            );

            // Second step of the chain. Its condition reads DGTPRORTF.PTFCODRTF, and only
            // Relation82 links DGTPRORTF in, so this join relies on Relation82 being present.
            Relation Relation83 = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.LeftOuterJoin, ConditionList83);

            List<Condition> ConditionList175 = new List<Condition>();

            ConditionList175.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTVS, "STVCODGSP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")
                )
            );

            // Direct join that supplies GSPCODPRO (CodigoProcedencia) through STVCODGSP.
            Relation Relation175 = new Relation(TipoTablaBD.DGTINMTVS, TipoTablaBD.DGTINMGSP, RelationType.LeftOuterJoin, ConditionList175);

            List<Condition> ConditionList176 = new List<Condition>();

            ConditionList176.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTVS, "STVCODCLI"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTPERSON, "PERCODIGO")
                )
            );

            // Direct join that supplies PERNOMBRE (Cliente) through STVCODCLI.
            Relation Relation176 = new Relation(TipoTablaBD.DGTINMTVS, TipoTablaBD.DGTPERSON, RelationType.LeftOuterJoin, ConditionList176);

            List<Condition> ConditionList177 = new List<Condition>();

            ConditionList177.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTVS, "STVSITPOS"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODIGO")
                )
            );

            // First step of the second chain, from STVSITPOS to DGTPROSIP.PSPCODIGO.
            Relation Relation177 = new Relation(TipoTablaBD.DGTINMTVS, TipoTablaBD.DGTPROSIP, RelationType.LeftOuterJoin, ConditionList177);

            List<Condition> ConditionList178 = new List<Condition>();

            ConditionList178.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODSIP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTSITPOS, "SIPCODIGO")
                )
            );

            // Reads DGTPROSIP.PSPCODSIP, a table that only Relation177 links in, in the same way
            // that Relation83 relies on Relation82.
            Relation Relation178 = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.LeftOuterJoin, ConditionList178);

            // In the list, each chain's first join comes before the join whose condition reads its
            // table: 82 before 83, and 177 before 178.
            RelationList.Add(Relation82);
            RelationList.Add(Relation83);
            RelationList.Add(Relation175);
            RelationList.Add(Relation176);
            RelationList.Add(Relation177);
            RelationList.Add(Relation178);

        }

        #endregion Constructor

        #region Propiedades

        [DataMember()]
        public Field Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field CodigoGrupoServicioProcedencia {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [RequiredFieldValidator()]
        [DateFormatValidator()]
        [DataMember()]
        public Field VigenciaDesde {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DateFormatValidator()]
        [DataMember()]
        public Field VigenciaHasta {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field DiasDesde {
            get { return _DiasDesde; }
            set { _DiasDesde = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field DiasHasta {
            get { return _DiasHasta; }
            set { _DiasHasta = value; }
        }

        [DataMember()]
        public Field Promocion {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoTipoFinca {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }

        [DataMember()]
        public Field TipoFinca {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        [DataMember()]
        public Field CapitalProvincia {
            get { return _CapitalProvincia; }
            set { _CapitalProvincia = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field Ingreso {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field IncentivoDesde {
            get { return _IncentivoDesde; }
            set { _IncentivoDesde = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field IncentivoHasta {
            get { return _IncentivoHasta; }
            set { _IncentivoHasta = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoCliente {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        [DataMember()]
        public Field Cliente {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoSituacionPosesoria {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        [DataMember()]
        public Field SituacionPosesoria {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        [DataMember()]
        public Field EntregaLlaveJuzgado {
            get { return _EntregaLlaveJuzgado; }
            set { _EntregaLlaveJuzgado = value; }
        }

        [DataMember()]
        public Field SitOcupacionalVacia {
            get { return _SitOcupacionalVacia; }
            set { _SitOcupacionalVacia = value; }
        }

        [DataMember()]
        public Field CodigoProcedencia {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Both explicit IVigenciaRequest members return whatever VigenciaDesde and VigenciaHasta
        /// hold at the moment of the call, so a Field replaced through either property is also what
        /// interface callers see.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde {
            get { return VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta {
            get { return VigenciaHasta; }
        }

        /// <summary>
        /// Vigente has no validator and is not tied to any join; it is the only Field in this class
        /// typed with TipoSiNo.
        /// </summary>
        [DataMember()]
        public Field Vigente {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        #endregion Propiedades
    }
}
