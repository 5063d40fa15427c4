/*
 * Describes three kinds of records as pairs of classes: a plain model holding row values, and a
 * request class that derives from GenericModel and describes each column as a Field. The pairs are
 * EntSeguroVida, EntSubtipoBien and EntSubTipoBienRegion. Each request's constructor adds
 * left-join Relations to RelationList, so one query can read names from related tables through
 * aliased expressions such as "Provincia.Nombre AS Provincia". Each alias matches a
 * DataTableColumnAssignation name on the paired model, which ties the joined columns to model
 * properties. EntSubtipoBienModel and EntSubtipoBienRequest each nest a list of their region
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

using Generic.ModeledBusiness;
using Generic.Browser;
using Generic.Validation;
using Generic.Reporting;
using Generic.ModeledBusiness.HistoricalBusinessEntities;
using Generic.Interfaces;

using Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Plain values of one SeguroVida row. IdComunidadAutonoma, IdProvincia,
    /// IdGrupoParentescoRegion, the two Vigencia dates, ImporteReduccion and FechaBaja map to
    /// SeguroVida's own columns. ComunidadAutonoma, Provincia, GrupoParentesco and
    /// IdGrupoParentesco map to aliased columns from joined tables.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSeguroVidaModel : IVigenciaModel
	{
		private int _Id = 0;
		private int _IdComunidadAutonoma = 0;
		/// <summary>
		/// Nullable, unlike the other ids, so a row without a province can be held. This matches
		/// the request side, where IdProvincia is not marked required.
		/// </summary>
		private Nullable<Int32> _IdProvincia;
		private int _IdGrupoParentescoRegion = 0;
		/// <summary>
		/// Each date starts at DateTime.MinValue instead of null, so a model that was never filled
		/// reports MinValue for VigenciaDesde, VigenciaHasta and FechaBaja.
		/// </summary>
		private DateTime _VigenciaDesde = DateTime.MinValue;
		private DateTime _VigenciaHasta = DateTime.MinValue;
		private decimal _ImporteReduccion = 0;
		private DateTime _FechaBaja = DateTime.MinValue;
		/// <summary>
		/// The three name strings start empty and are read from the joined ComunidadAutonoma,
		/// Provincia and GrupoParentesco tables, not from SeguroVida itself.
		/// </summary>
		private string _ComunidadAutonoma = "";
		private string _Provincia = "";
		private string _GrupoParentesco = "";
		/// <summary>
		/// SeguroVida has no such column; the value comes from GrupoParentesco.Id, which the
		/// request reaches through GrupoParentescoRegion.
		/// </summary>
		private int _IdGrupoParentesco = 0;

		[DataMember()]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdComunidadAutonoma")]
		public int IdComunidadAutonoma
		{
			get { return _IdComunidadAutonoma; }
			set { _IdComunidadAutonoma = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdProvincia")]
		public Nullable<Int32> IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdGrupoParentescoRegion")]
		public int IdGrupoParentescoRegion
		{
			get { return _IdGrupoParentescoRegion; }
			set { _IdGrupoParentescoRegion = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("ImporteReduccion")]
		public decimal ImporteReduccion
		{
			get { return _ImporteReduccion; }
			set { _ImporteReduccion = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("ComunidadAutonoma")]
		public string ComunidadAutonoma
		{
			get { return _ComunidadAutonoma; }
			set { _ComunidadAutonoma = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("Provincia")]
		public string Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("GrupoParentesco")]
		public string GrupoParentesco
		{
			get { return _GrupoParentesco; }
			set { _GrupoParentesco = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdGrupoParentesco")]
		public int IdGrupoParentesco
		{
			get { return _IdGrupoParentesco; }
			set { _IdGrupoParentesco = value; }
		}

        /// <summary>
        /// Explicit implementations expose VigenciaDesde and VigenciaHasta under the interface's
        /// names. Code that works through IVigenciaModel therefore reads the same two backing
        /// fields, and renaming the public properties must keep these members pointing at them.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }
	}

    /// <summary>
    /// Query and validation description of a SeguroVida row. Each property is a Field carrying the
    /// column expression, DbType, owning table and a label. Validator attributes mark which inputs
    /// are required or must be numeric or a date.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSeguroVidaRequest : GenericModel, IVigenciaRequest
	{
        /// <summary>
        /// The first argument is the table-qualified column expression used in the query. The text
        /// after the TipoTablaBD value is the label, for example "Id" here and "Id Comunidad
        /// Autonoma" below.
        /// </summary>
        private Field _Id = new Field("SeguroVida.Id", System.Data.DbType.Int32, TipoTablaBD.SeguroVida, "Id", true, true, true, true, false, false);
        private Field _IdComunidadAutonoma = new Field("SeguroVida.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.SeguroVida, "Id Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        /// <summary>
        /// Like IdComunidadAutonoma, this field passes a TipoBusqueda value, but the IdProvincia
        /// property carries only IsNumericValidator, so a province is optional.
        /// </summary>
        private Field _IdProvincia = new Field("SeguroVida.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.SeguroVida, "Id Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
        private Field _IdGrupoParentescoRegion = new Field("SeguroVida.IdGrupoParentescoRegion", System.Data.DbType.Int32, TipoTablaBD.SeguroVida, "Id Grupo Parentesco Region", false, false, false, true, false, false);
		private Field _VigenciaDesde = new Field("SeguroVida.VigenciaDesde", System.Data.DbType.DateTime, TipoTablaBD.SeguroVida, "Vigencia Desde", false, false, false, true);
		private Field _VigenciaHasta = new Field("SeguroVida.VigenciaHasta", System.Data.DbType.DateTime, TipoTablaBD.SeguroVida, "Vigencia Hasta", false, false, false, false);
		private Field _ImporteReduccion = new Field("SeguroVida.ImporteReduccion", System.Data.DbType.Decimal, TipoTablaBD.SeguroVida, "Importe Reduccion", false, false, false, true);
		private Field _FechaBaja = new Field("SeguroVida.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.SeguroVida, "FechaBaja", false, false, false, false, false, false);
		/// <summary>
		/// "AS ComunidadAutonoma" renames the joined Nombre column so it matches the model's
		/// DataTableColumnAssignation("ComunidadAutonoma"). The alias is needed because Provincia
		/// and GrupoParentesco also select a column called Nombre.
		/// </summary>
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
		/// <summary>
		/// The GrupoParentesco table is only reachable through two relations registered in the
		/// constructor: SeguroVida to GrupoParentescoRegion, then GrupoParentescoRegion to
		/// GrupoParentesco.
		/// </summary>
		private Field _IdGrupoParentesco = new Field("GrupoParentesco.Id AS IdGrupoParentesco", System.Data.DbType.Int32, TipoTablaBD.GrupoParentesco, "Id Grupo Parentesco", false, false, false, false, null, TipoBusqueda.GitGrupoParentesco);
		private Field _GrupoParentesco = new Field("GrupoParentesco.Nombre AS GrupoParentesco", DbType.String, TipoTablaBD.GrupoParentesco, "Grupo Parentesco", false, false, false, false, false, false);
		/// <summary>
		/// Unlike the other fields, the expression is the bare name Vigente and the table argument
		/// is empty, so it names no SeguroVida column and EntSeguroVidaModel has no property for
		/// it. It is typed Int16 and passes typeof(TipoSiNo).
		/// </summary>
		private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);

		/// <summary>
		/// Sets audit flags, then builds the join graph that the aliased Fields depend on. Removing
		/// a relation leaves its table's Field expressions referring to a table that is not joined.
		/// </summary>
		public EntSeguroVidaRequest()
		{
			// Auditar is switched on for the whole request and, among the fields, only for
			// VigenciaDesde, VigenciaHasta and FechaBaja; the other fields keep whatever Field's
			// default is.
			Auditar = true;
			this.VigenciaDesde.Auditar = true;
			this.VigenciaHasta.Auditar = true;
			this.FechaBaja.Auditar = true;

			// Each relation has one Condition equating two "Table.Column" strings built with
			// string.Format from a TipoTablaBD value and a column name. For example, the
			// SeguroVida value with "IdComunidadAutonoma" is compared to the ComunidadAutonoma
			// value with "Id".
			List<Condition> condicionesSeguroVidaComunidadAutonomaRelation = new List<Condition>();
			condicionesSeguroVidaComunidadAutonomaRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SeguroVida, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
			// RelationType.leftJoin keeps a SeguroVida row even when no ComunidadAutonoma matches;
			// the joined name is then absent rather than the row being lost. The same applies to
			// every relation in this file.
			Relation relationSeguroVidaComunidadAutonomaRelation = new Relation(TipoTablaBD.SeguroVida, TipoTablaBD.ComunidadAutonoma, RelationType.leftJoin, condicionesSeguroVidaComunidadAutonomaRelation);
			RelationList.Add(relationSeguroVidaComunidadAutonomaRelation);
			List<Condition> condicionesSeguroVidaProvinciaRelation = new List<Condition>();
			condicionesSeguroVidaProvinciaRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SeguroVida, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			Relation relationSeguroVidaProvinciaRelation = new Relation(TipoTablaBD.SeguroVida, TipoTablaBD.Provincia, RelationType.leftJoin, condicionesSeguroVidaProvinciaRelation);
			RelationList.Add(relationSeguroVidaProvinciaRelation);
			// This join is the middle link of the chain: it brings in GrupoParentescoRegion, and
			// the next relation starts from that table.
			List<Condition> condicionesSeguroVidaGrupoParentescoRegionRelation = new List<Condition>();
			condicionesSeguroVidaGrupoParentescoRegionRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SeguroVida, "IdGrupoParentescoRegion"), string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "Id")));
			Relation relationSeguroVidaGrupoParentescoRegionRelation = new Relation(TipoTablaBD.SeguroVida, TipoTablaBD.GrupoParentescoRegion, RelationType.leftJoin, condicionesSeguroVidaGrupoParentescoRegionRelation);
			RelationList.Add(relationSeguroVidaGrupoParentescoRegionRelation);
			// The left side is GrupoParentescoRegion, not SeguroVida, so this relation is added
			// after the one that joins GrupoParentescoRegion to SeguroVida.
			List<Condition> condicionesGrupoParentescoRegionGrupoParentescoRelation = new List<Condition>();
			condicionesGrupoParentescoRegionGrupoParentescoRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "IdGrupoParentesco"), string.Format("{0}.{1}", TipoTablaBD.GrupoParentesco, "Id")));
			Relation relationGrupoParentescoRegionGrupoParentescoRelation = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.GrupoParentesco, RelationType.leftJoin, condicionesGrupoParentescoRegionGrupoParentescoRelation);
			RelationList.Add(relationGrupoParentescoRegionGrupoParentescoRelation);

		}
		[DataMember()]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Both required and numeric. Together with IdGrupoParentescoRegion, VigenciaDesde and
		/// ImporteReduccion, it forms the set of fields marked required in this request.
		/// </summary>
		[DataMember()]
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		public Field IdComunidadAutonoma
		{
			get { return _IdComunidadAutonoma; }
			set { _IdComunidadAutonoma = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		[DataMember()]
		public Field ComunidadAutonoma
		{
			get { return _ComunidadAutonoma; }
			set { _ComunidadAutonoma = value; }
		}

		[DataMember()]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		[DataMember()]
		public Field GrupoParentesco
		{
			get { return _GrupoParentesco; }
			set { _GrupoParentesco = value; }
		}

		[DataMember()]
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		public Field IdGrupoParentescoRegion
		{
			get { return _IdGrupoParentescoRegion; }
			set { _IdGrupoParentescoRegion = value; }
		}

		/// <summary>
		/// The start date is required and format-checked. VigenciaHasta below carries only the
		/// format check and is not marked required.
		/// </summary>
		[DataMember()]
		[RequiredFieldValidator]
		[DateFormatValidator()]
		public Field VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

		[DataMember()]
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		public Field ImporteReduccion
		{
			get { return _ImporteReduccion; }
			set { _ImporteReduccion = value; }
		}

		/// <summary>
		/// FechaBaja has no validator attribute here, while EntSubtipoBienRequest.FechaBaja carries
		/// DateFormatValidator.
		/// </summary>
		[DataMember()]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field IdGrupoParentesco
		{
			get { return _IdGrupoParentesco; }
			set { _IdGrupoParentesco = value; }
		}

        /// <summary>
        /// Mirrors the model: IVigenciaRequest users get the same Field instances as VigenciaDesde
        /// and VigenciaHasta, so a change made through either name is seen by both.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }
        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

		/// <summary>
		/// Exposes the Vigente field with no validator attributes.
		/// </summary>
		[DataMember()]
		public Field Vigente
		{
			get { return _Vigente; }
			set { _Vigente = value; }
		}

	}
	#region GIT_SubTipoBienes
    /// <summary>
    /// Plain values of one SubTipoBien row, plus the names of its GrupoTipoBien and TipoBien read
    /// through the request's joins. It also holds the region rows that belong to it.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSubtipoBienModel : IDocumentacion
	{
		private int _Id = 0;
		private int _IdGrupoTipoBien = 0;
		/// <summary>
		/// Nullable, so a sub-type with no TipoBien can be held. By contrast, IdGrupoTipoBien is a
		/// plain int that defaults to 0.
		/// </summary>
		private Nullable<Int32> _IdTipoBien;
		private string _Subtipo = "";
		private DateTime _FechaBaja = DateTime.MinValue;
		private string _GrupoTipoBien = "";
		private string _TipoBien = "";
		/// <summary>
		/// Starts as an empty list, so a freshly built model can be enumerated without a null check
		/// unless the setter later assigns null.
		/// </summary>
		private List<EntSubTipoBienRegionModel> _SubTipoBienRegiones = new List<EntSubTipoBienRegionModel>();

		[DataMember()]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdGrupoTipoBien")]
		public int IdGrupoTipoBien
		{
			get { return _IdGrupoTipoBien; }
			set { _IdGrupoTipoBien = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdTipoBien")]
		public Nullable<Int32> IdTipoBien
		{
			get { return _IdTipoBien; }
			set { _IdTipoBien = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("SubTipo")]
		public string Subtipo
		{
			get { return _Subtipo; }
			set { _Subtipo = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("GrupoTipoBien")]
		public string GrupoTipoBien
		{
			get { return _GrupoTipoBien; }
			set { _GrupoTipoBien = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("TipoBien")]
		public string TipoBien
		{
			get { return _TipoBien; }
			set { _TipoBien = value; }
		}

		/// <summary>
		/// This property has no DataTableColumnAssignation, unlike the scalar properties, so it is
		/// not tied to a result column of the SubTipoBien query.
		/// </summary>
		[DataMember()]
		public List<EntSubTipoBienRegionModel> SubTipoBienRegiones
		{
			get { return _SubTipoBienRegiones; }
			set { _SubTipoBienRegiones = value; }
		}
	}

    /// <summary>
    /// Query and validation description of a SubTipoBien row, with its GrupoTipoBien and TipoBien
    /// names joined in. The nested region requests are carried as a list.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSubtipoBienRequest : GenericModel, IDocumentacion
	{
        private Field _Id = new Field("SubTipoBien.Id", System.Data.DbType.Int32, TipoTablaBD.SubTipoBien, "Id", true, true, true, true, false, false);
        private Field _IdGrupoTipoBien = new Field("SubTipoBien.IdGrupoTipoBien", System.Data.DbType.Int32, TipoTablaBD.SubTipoBien, "Id Grupo Tipo Bien", false, false, false, true, null, TipoBusqueda.GitGrupoTipoBien);
        /// <summary>
        /// The field passes the same trailing-argument pattern as IdGrupoTipoBien, but the property
        /// below carries no RequiredFieldValidator, matching the nullable IdTipoBien of the model.
        /// </summary>
        private Field _IdTipoBien = new Field("SubTipoBien.IdTipoBien", System.Data.DbType.Int32, TipoTablaBD.SubTipoBien, "Id Tipo Bien", false, false, false, true, null, TipoBusqueda.GitTipoBien);
		private Field _Subtipo = new Field("SubTipoBien.SubTipo", System.Data.DbType.String, TipoTablaBD.SubTipoBien, "SubTipo", false, false, false, true);
		private Field _FechaBaja = new Field("SubTipoBien.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.SubTipoBien, "FechaBaja", false, false, false, false, false, false);
		private Field _GrupoTipoBien = new Field("GrupoTipoBien.Nombre AS GrupoTipoBien", DbType.String, TipoTablaBD.GrupoTipoBien, "Grupo Tipo Bien", false, false, false, false, false, false);
		private Field _TipoBien = new Field("TipoBien.Nombre AS TipoBien", DbType.String, TipoTablaBD.TipoBien, "Tipo Bien", false, false, false, false, false, false);
		/// <summary>
		/// Starts empty; each entry is a separate EntSubTipoBienRegionRequest with its own fields
		/// and relations.
		/// </summary>
		private List<EntSubTipoBienRegionRequest> _SubTipoBienRegiones = new List<EntSubTipoBienRegionRequest>();

		/// <summary>
		/// Besides Auditar, sets HasFiles; no Vigencia fields or interface members are involved
		/// here, unlike EntSeguroVidaRequest.
		/// </summary>
		public EntSubtipoBienRequest()
		{
			Auditar = true;
			// Only Subtipo and FechaBaja are flagged for auditing among the fields.
			Subtipo.Auditar = true;
			FechaBaja.Auditar = true;
			HasFiles = true;

			// Both joins start from SubTipoBien and are left joins, so a sub-type whose IdTipoBien
			// is empty still appears, with a missing TipoBien name.
			List<Condition> condicionesSubTipoBienGrupoTipoBienRelation = new List<Condition>();
			condicionesSubTipoBienGrupoTipoBienRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBien, "IdGrupoTipoBien"), string.Format("{0}.{1}", TipoTablaBD.GrupoTipoBien, "Id")));
			Relation relationSubTipoBienGrupoTipoBienRelation = new Relation(TipoTablaBD.SubTipoBien, TipoTablaBD.GrupoTipoBien, RelationType.leftJoin, condicionesSubTipoBienGrupoTipoBienRelation);
			RelationList.Add(relationSubTipoBienGrupoTipoBienRelation);
			List<Condition> condicionesSubTipoBienTipoBienRelation = new List<Condition>();
			condicionesSubTipoBienTipoBienRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBien, "IdTipoBien"), string.Format("{0}.{1}", TipoTablaBD.TipoBien, "Id")));
			Relation relationSubTipoBienTipoBienRelation = new Relation(TipoTablaBD.SubTipoBien, TipoTablaBD.TipoBien, RelationType.leftJoin, condicionesSubTipoBienTipoBienRelation);
			RelationList.Add(relationSubTipoBienTipoBienRelation);
		}

		[DataMember()]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember()]
		[RequiredFieldValidator]
		[IsNumericValidator()]
		public Field IdGrupoTipoBien
		{
			get { return _IdGrupoTipoBien; }
			set { _IdGrupoTipoBien = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field IdTipoBien
		{
			get { return _IdTipoBien; }
			set { _IdTipoBien = value; }
		}

		[DataMember()]
		public Field GrupoTipoBien
		{
			get { return _GrupoTipoBien; }
			set { _GrupoTipoBien = value; }
		}

		[DataMember()]
		public Field TipoBien
		{
			get { return _TipoBien; }
			set { _TipoBien = value; }
		}

		/// <summary>
		/// Limits Subtipo to 100 characters but does not mark it required, although the SubtipoBien
		/// model holds it as a plain string.
		/// </summary>
		[DataMember()]
		[StringLengthValidator(100)]
		public Field Subtipo
		{
			get { return _Subtipo; }
			set { _Subtipo = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMember()]
		public List<EntSubTipoBienRegionRequest> SubTipoBienRegiones
		{
			get { return _SubTipoBienRegiones; }
			set { _SubTipoBienRegiones = value; }
		}

	}

    /// <summary>
    /// Plain values of one SubTipoBienRegion row. Here IdProvincia is a non-nullable int defaulting
    /// to 0, unlike EntSeguroVidaModel.IdProvincia.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSubTipoBienRegionModel
	{
		private int _Id = 0;
		private int _IdSubTipoBien = 0;
		private int _IdComunidadAutonoma = 0;
		private int _IdProvincia = 0;
		/// <summary>
		/// ReferenciaExterna is a column of SubTipoBienRegion itself, not a joined value, and
		/// starts as an empty string.
		/// </summary>
		private string _ReferenciaExterna = "";
		private DateTime _FechaBaja = DateTime.MinValue;
		private string _ComunidadAutonoma = "";
		private string _Provincia = "";

		[DataMember()]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdSubTipoBien")]
		public int IdSubTipoBien
		{
			get { return _IdSubTipoBien; }
			set { _IdSubTipoBien = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdComunidadAutonoma")]
		public int IdComunidadAutonoma
		{
			get { return _IdComunidadAutonoma; }
			set { _IdComunidadAutonoma = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("IdProvincia")]
		public int IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("ReferenciaExterna")]
		public string ReferenciaExterna
		{
			get { return _ReferenciaExterna; }
			set { _ReferenciaExterna = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("ComunidadAutonoma")]
		public string ComunidadAutonoma
		{
			get { return _ComunidadAutonoma; }
			set { _ComunidadAutonoma = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("Provincia")]
		public string Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}
	}

    /// <summary>
    /// Query description of a SubTipoBienRegion row, with the region names joined in. It sets no
    /// Auditar or HasFiles flags in its constructor.
    /// </summary>
    [DataContract()]
    [Serializable()]
	public class EntSubTipoBienRegionRequest : GenericModel
	{
		/// <summary>
		/// This Id field passes four flags and no trailing TipoBusqueda or default arguments,
		/// unlike the Id fields of the other two requests.
		/// </summary>
		private Field _Id = new Field("SubTipoBienRegion.Id", System.Data.DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Id", true, true, true, true);
		/// <summary>
		/// No relation is registered for IdSubTipoBien, so this request reads no columns from the
		/// SubTipoBien table.
		/// </summary>
		private Field _IdSubTipoBien = new Field("SubTipoBienRegion.IdSubTipoBien", System.Data.DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Id Sub Tipo Bien", false, false, false, true);
		private Field _IdComunidadAutonoma = new Field("SubTipoBienRegion.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Id Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
		private Field _IdProvincia = new Field("SubTipoBienRegion.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Id Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);
		private Field _ReferenciaExterna = new Field("SubTipoBienRegion.ReferenciaExterna", System.Data.DbType.String, TipoTablaBD.SubTipoBienRegion, "Referencia Externa", false, false, false, false, false, false);
		private Field _FechaBaja = new Field("SubTipoBienRegion.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.SubTipoBienRegion, "FechaBaja", false, false, false, false, false, false);
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);

		/// <summary>
		/// Registers the ComunidadAutonoma and Provincia left joins that the two aliased name
		/// fields read from.
		/// </summary>
		public EntSubTipoBienRegionRequest()
		{
			List<Condition> condicionesSubTipoBienRegionComunidadAutonomaRelation = new List<Condition>();
			condicionesSubTipoBienRegionComunidadAutonomaRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
			Relation relationSubTipoBienRegionComunidadAutonomaRelation = new Relation(TipoTablaBD.SubTipoBienRegion, TipoTablaBD.ComunidadAutonoma, RelationType.leftJoin, condicionesSubTipoBienRegionComunidadAutonomaRelation);
			RelationList.Add(relationSubTipoBienRegionComunidadAutonomaRelation);
			List<Condition> condicionesSubTipoBienRegionProvinciaRelation = new List<Condition>();
			condicionesSubTipoBienRegionProvinciaRelation.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			Relation relationSubTipoBienRegionProvinciaRelation = new Relation(TipoTablaBD.SubTipoBienRegion, TipoTablaBD.Provincia, RelationType.leftJoin, condicionesSubTipoBienRegionProvinciaRelation);
			RelationList.Add(relationSubTipoBienRegionProvinciaRelation);
		}

        [DataMember()]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// The id properties in this request carry only IsNumericValidator; none is marked
		/// required, although the model stores them as non-nullable ints.
		/// </summary>
		[DataMember()]
		[IsNumericValidator()]
		public Field IdSubTipoBien
		{
			get { return _IdSubTipoBien; }
			set { _IdSubTipoBien = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field IdComunidadAutonoma
		{
			get { return _IdComunidadAutonoma; }
			set { _IdComunidadAutonoma = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		[DataMember()]
		public Field ComunidadAutonoma
		{
			get { return _ComunidadAutonoma; }
			set { _ComunidadAutonoma = value; }
		}

		[DataMember()]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		/// <summary>
		/// ReferenciaExterna has no validator attribute, so neither its length nor its presence is
		/// checked here.
		/// </summary>
		[DataMember()]
		public Field ReferenciaExterna
		{
			get { return _ReferenciaExterna; }
			set { _ReferenciaExterna = value; }
		}

		[DataMember()]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

	}
	#endregion
	
}
