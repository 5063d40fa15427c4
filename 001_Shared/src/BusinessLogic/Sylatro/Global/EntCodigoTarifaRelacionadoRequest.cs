/*
 * Describes a query model for the table that links a parent rate code to a child rate code, used
 * to filter data. The fields name the columns to select: the two link keys, the two rate codes,
 * and the names from four lookup tables. The constructor registers the joins those columns need.
 * The CodigoTarifa table is joined twice, under the aliases CodigoTarifaHijo and
 * CodigoTarifaPadre. The four lookup tables hang off the child alias. Because the field
 * expressions spell out those aliases, renaming one must be done both in the fields and in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Sylatro.Global
{
	/// <summary>
	/// Entidad de tabla de primera entidad, con clases modeladas para datos de la tabla, utilizadas para filtrar datos
	/// </summary>
	[Serializable]
	[global::System.Runtime.Serialization.DataContract]
	public class EntCodigoTarifaRelacionadoRequest : GenericModel
	{
		#region ---------------- Propiedades

		/// <summary>
		/// This is the key column of the link table. It is the only field whose first three flags
		/// are true, and unlike the two foreign keys its property carries no validators.
		/// </summary>
		private Field _Id = new Field("CodigoTarifaRelacionado.Id", DbType.Int32, TipoTablaBD.CodigoTarifaRelacionado, "Id", true, true, true, true, false, false);
		/// <summary>
		/// This is the foreign key to the parent rate code. The last relation in the constructor
		/// matches it against CodigoTarifaPadre.Id.
		/// </summary>
		private Field _IdCodigoTarifaPadre = new Field("CodigoTarifaRelacionado.IdCodigoTarifaPadre", DbType.Int32, TipoTablaBD.CodigoTarifaRelacionado, "Id Código Tarifa Padre", false, false, false, true, false, false);
		/// <summary>
		/// This is the foreign key to the child rate code. The first relation in the constructor
		/// matches it against CodigoTarifaHijo.Id.
		/// </summary>
		private Field _IdCodigoTarifaHijo = new Field("CodigoTarifaRelacionado.IdCodigoTarifaHijo", DbType.Int32, TipoTablaBD.CodigoTarifaRelacionado, "Id Código Tarifa Hijo", false, false, false, true, false, false);
		/// <summary>
		/// Lookup columns use the form Table.Column AS Alias. All four lookup tables expose a
		/// column called Nombre, so the alias gives each one a distinct name in the result.
		/// </summary>
		private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS NombreTipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Pago Tercero", false, false, false, false, false, false);
		private Field _SubtipoPagoTercero = new Field("SubtipoPagoTercero.Nombre AS NombreSubtipoPagoTercero", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre Subtipo Pago Tercero", false, false, false, false, false, false);
		private Field _TipoFiscalidad = new Field("TipoFiscalidad.Nombre AS NombreTipoFiscalidad", DbType.String, TipoTablaBD.TipoFiscalidad, "Nombre Tipo Fiscalidad", false, false, false, false, false, false);
		private Field _SubtipoFiscalidad = new Field("SubtipoFiscalidad.Nombre AS NombreSubtipoFiscalidad", DbType.String, TipoTablaBD.SubtipoFiscalidad, "Nombre Subtipo Fiscalidad", false, false, false, false, false, false);
		/// <summary>
		/// These two read the same CodigoTarifa column through the two different aliases joined in
		/// the constructor. The prefixes here must match those alias strings exactly, or the
		/// expression refers to a table name absent from the query.
		/// </summary>
		private Field _CodigoTarifa = new Field("CodigoTarifaHijo.CodigoTarifa AS CodigoTarifa", DbType.String, TipoTablaBD.CodigoTarifa, "Código Tarifa", false, false, false, false, false, false);
		private Field _CodigoTarifaPadre = new Field("CodigoTarifaPadre.CodigoTarifa AS CodigoTarifaPadre", DbType.String, TipoTablaBD.CodigoTarifa, "Código Tarifa Padre", false, false, false, false, false, false);

		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field Id { get { return _Id; } set { _Id = value; } }

		/// <summary>
		/// Both link keys carry numeric and required validation, so a model with either key empty
		/// or non-numeric is rejected when those validators run.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		[global::Generic.Validation.IsNumericValidator()]
		[global::Generic.Validation.RequiredFieldValidator()]
		public Field IdCodigoTarifaPadre { get { return _IdCodigoTarifaPadre; } set { _IdCodigoTarifaPadre = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		[global::Generic.Validation.IsNumericValidator()]
		[global::Generic.Validation.RequiredFieldValidator()]
		public Field IdCodigoTarifaHijo { get { return _IdCodigoTarifaHijo; } set { _IdCodigoTarifaHijo = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field TipoPagoTercero { get { return _TipoPagoTercero; } set { _TipoPagoTercero = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field SubtipoPagoTercero { get { return _SubtipoPagoTercero; } set { _SubtipoPagoTercero = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field TipoFiscalidad { get { return _TipoFiscalidad; } set { _TipoFiscalidad = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field SubtipoFiscalidad { get { return _SubtipoFiscalidad; } set { _SubtipoFiscalidad = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field CodigoTarifa { get { return _CodigoTarifa; } set { _CodigoTarifa = value; } }
		/// <summary>
		/// Propiedad modeladada de la tabla de base de datos
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public Field CodigoTarifaPadre { get { return _CodigoTarifaPadre; } set { _CodigoTarifaPadre = value; } }
		#endregion

		#region ---------------- Constructores

		/// <summary>
		/// Constructor
		/// </summary>
		public EntCodigoTarifaRelacionadoRequest()
		{
			#region Relations

			List<Condition> conditionsList;

			// A new list is created for each relation instead of clearing the old one, so no two
			// relations are handed the same list object.
			conditionsList = new List<Condition>();
			// The left side is built from the link table name plus IdCodigoTarifaHijo and is
			// compared with CodigoTarifaHijo.Id. The target on the next line is the CodigoTarifa
			// table name followed by the alias CodigoTarifaHijo.
			conditionsList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.CodigoTarifaRelacionado, "IdCodigoTarifaHijo"), String.Format("{0}.{1}", "CodigoTarifaHijo", "Id")));
			Relation rCodigoTarifa = new Relation(TipoTablaBD.CodigoTarifaRelacionado, String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaHijo"), RelationType.Inner, conditionsList);
			// The child join is added before the four lookup joins, each of which references its
			// alias.
			RelationList.Add(rCodigoTarifa);

			conditionsList = new List<Condition>();
			// Each of the four lookup joins starts from the child alias, so the type and fiscal
			// names describe the child rate code, not the parent. They are declared Inner, so a
			// link whose child code has no matching lookup row does not appear.
			conditionsList.Add(new Condition(String.Format("{0}.{1}", "CodigoTarifaHijo", "IdTipoPagoTercero"), String.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
			Relation rTipoPagoTercero = new Relation(String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaHijo"), TipoTablaBD.TipoPagoTerceros, RelationType.Inner, conditionsList);
			RelationList.Add(rTipoPagoTercero);

			conditionsList = new List<Condition>();
			conditionsList.Add(new Condition(String.Format("{0}.{1}", "CodigoTarifaHijo", "IdSubtipoPagoTercero"), String.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
			Relation rSubtipoPagoTercero = new Relation(String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaHijo"), TipoTablaBD.SubtipoPagoTercero, RelationType.Inner, conditionsList);
			RelationList.Add(rSubtipoPagoTercero);

			conditionsList = new List<Condition>();
			conditionsList.Add(new Condition(String.Format("{0}.{1}", "CodigoTarifaHijo", "IdTipoFiscalidad"), String.Format("{0}.{1}", TipoTablaBD.TipoFiscalidad, "Id")));
			Relation rTipoFiscalidad = new Relation(String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaHijo"), TipoTablaBD.TipoFiscalidad, RelationType.Inner, conditionsList);
			RelationList.Add(rTipoFiscalidad);

			conditionsList = new List<Condition>();
			conditionsList.Add(new Condition(String.Format("{0}.{1}", "CodigoTarifaHijo", "IdSubtipoFiscalidad"), String.Format("{0}.{1}", TipoTablaBD.SubtipoFiscalidad, "Id")));
			Relation rSubtipoFiscalidad = new Relation(String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaHijo"), TipoTablaBD.SubtipoFiscalidad, RelationType.Inner, conditionsList);
			RelationList.Add(rSubtipoFiscalidad);

			// The parent join starts from the link table rather than from the child alias, giving
			// CodigoTarifa a second, independent alias for the parent side.
			conditionsList = new List<Condition>();
			conditionsList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.CodigoTarifaRelacionado, "IdCodigoTarifaPadre"), String.Format("{0}.{1}", "CodigoTarifaPadre", "Id")));
			Relation rCodigoTarifaPadre = new Relation(TipoTablaBD.CodigoTarifaRelacionado, String.Format("{0} {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifaPadre"), RelationType.Inner, conditionsList);
			// This is the last relation added. It is what lets the CodigoTarifaPadre field resolve
			// its CodigoTarifaPadre.CodigoTarifa expression.
			RelationList.Add(rCodigoTarifaPadre);
			#endregion
		}

		#endregion ---------------- Constructores
	}
}
