/*
 * Maps key-origin records, each with a name and a code for its procedencia. EntOrigenLlavesModel
 * is a DTO bound to named columns. EntOrigenLlavesRequest declares matching Fields and joins the
 * origin table to the procedencia table on the procedencia code. That join supplies the
 * procedencia name under the same column name the DTO expects.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	[Serializable]
	[DataContract]
	public class EntOrigenLlavesModel
	{
		private Int32 _Codigo = 0;
		private Int32 _CodigoProcedencia = 0;
		private String _Nombre = "";
		private String _Procedencia = "";

		public EntOrigenLlavesModel()
		{ }

		[DataTableColumnAssignation("OLLCODIGO")]
		[DataMemberAttribute]
		public Int32 Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation("OLLCODPRO")]
		[DataMemberAttribute]
		public Int32 CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		/// <summary>
		/// Procedencia reads PRONOMBRE, which the request supplies from the joined procedencia
		/// table through an aliased column.
		/// </summary>
		[DataMemberAttribute]
		[DataTableColumnAssignation("PRONOMBRE")]
		public String Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("OLLNOMBRE")]
		public String Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
	}

	[Serializable]
	[DataContract]
	public class EntOrigenLlavesRequest : GenericModel
	{
		private Field _Codigo = new Field("OLLCODIGO", DbType.Int32, TipoTablaBD.DGTINMOLL, "Código", true, true, true, true, false, false);
		/// <summary>
		/// This overload receives a null Type and the TipoBusqueda.ProcedenciaInmueble value; the
		/// casts pick that overload, and unlike Codigo the fourth flag is true.
		/// </summary>
		private Field _CodigoProcedencia = new Field("OLLCODPRO", DbType.Int32, TipoTablaBD.DGTINMOLL, "Procedencia", false, false, false, true, (Type)null, (Enum)TipoBusqueda.ProcedenciaInmueble);
		private Field _Nombre = new Field("OLLNOMBRE", DbType.String, TipoTablaBD.DGTINMOLL, "Nombre", false, false, false, true);
		/// <summary>
		/// The column name is built as an expression: with table constant T it becomes "T.PRONOMBRE
		/// AS PRONOMBRE", so the result column is named PRONOMBRE and matches the DTO's
		/// DataTableColumnAssignation.
		/// </summary>
		private Field _Procedencia = new Field(TipoTablaBD.DGTPROCED + "." + "PRONOMBRE" + " AS " + "PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia", false, false, false, false, false, false);
		
		public EntOrigenLlavesRequest()
		{
			System.Collections.Generic.List<Condition> condiciones;
			condiciones = new System.Collections.Generic.List<Condition>();
			// Join condition: the origin's OLLCODPRO must equal the procedencia's PROCODIGO.
			condiciones.Add(new Condition(TipoTablaBD.DGTINMOLL + "." + "OLLCODPRO", TipoTablaBD.DGTPROCED + "." + "PROCODIGO"));

			Relation relacion;
			// Inner join, so origins whose procedencia code has no matching row are dropped, and
			// the PRONOMBRE alias only resolves because of this relation.
			relacion = new Relation(TipoTablaBD.DGTINMOLL, TipoTablaBD.DGTPROCED, RelationType.Inner, condiciones);
			this.RelationList.Add(relacion);
		}

		[DataMemberAttribute]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[IsNumericValidator]
		[DataMemberAttribute, RequiredFieldValidator]
		public Field CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataMemberAttribute]
		public Field Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		/// <summary>
		/// Nombre is required and limited to 100 characters; CodigoProcedencia is the only other
		/// field that is validated, as required and numeric.
		/// </summary>
		[DataMemberAttribute, StringLengthValidator(100), RequiredFieldValidator]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
	}

	
}
