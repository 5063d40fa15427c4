/*
 * Maps the link between a property and an additional community in two shapes.
 * EntComunidadAdicionalModel is a plain DTO filled from named columns.
 * EntComunidadAdicionalRequest is a GenericModel whose Fields name the same columns with their
 * tables, and its constructor joins the link table to the community table. That join lets the
 * community description and CIF be read next to the link's own codes. Comunidad and CIFComunidad
 * come from the joined table; the other three values come from the link table.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Plain result object: each property names its source column through
	/// DataTableColumnAssignation, and the column names match those used by the request class
	/// below.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntComunidadAdicionalModel
	{
		/// <summary>
		/// Defaults are 0 and empty string, so an unset value cannot be told apart from a real zero
		/// code or a blank name.
		/// </summary>
		private Int32 _Codigo = 0;
		private Int32 _CodigoInmueble = 0;
		private Int32 _CodigoComunidad = 0;
		private String _Comunidad = "";
		private String _CIFComunidad = "";

		public EntComunidadAdicionalModel()
		{ }

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICACODIGO")]
		public Int32 Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation("ICACODCOM")]
		[DataMemberAttribute]
		public Int32 CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("ICACODINM")]
		public Int32 CodigoInmueble
		{
			get { return _CodigoInmueble; }
			set { _CodigoInmueble = value; }
		}

		[DataMemberAttribute]
		[DataTableColumnAssignation("INCDESCRI")]
		public String Comunidad
		{
			get { return _Comunidad; }
			set { _Comunidad = value; }
		}

		[DataTableColumnAssignation("INCNUMCIF")]
		[DataMemberAttribute]
		public String CIFComunidad
		{
			get { return _CIFComunidad; }
			set { _CIFComunidad = value; }
		}		
	}

	/// <summary>
	/// Request form of the same data: each property is a Field carrying column, DbType, table
	/// constant and label, and two properties add validation attributes.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntComunidadAdicionalRequest : GenericModel
	{
		/// <summary>
		/// Codigo uses the ten-argument Field overload with its first four flags true, unlike the
		/// other fields, which use the eight-argument form with all flags false.
		/// </summary>
		private Field _Codigo = new Field("ICACODIGO", DbType.Int32, TipoTablaBD.DGTINMCAD, "Código", true, true, true, true, false, false);
		private Field _CodigoComunidad = new Field("ICACODCOM", DbType.Int32, TipoTablaBD.DGTINMCAD, "Código Comunidad", false, false, false, false);
		private Field _CodigoInmueble = new Field("ICACODINM", DbType.Int32, TipoTablaBD.DGTINMCAD, "Código Inmueble", false, false, false, false);
		/// <summary>
		/// Comunidad and CIFComunidad point at DGTINMCOM, not DGTINMCAD, so they only resolve
		/// through the relation built in the constructor.
		/// </summary>
		private Field _Comunidad = new Field("INCDESCRI", DbType.String, TipoTablaBD.DGTINMCOM, "Comunidad", false, false, false, false);		
		private Field _CIFComunidad = new Field("INCNUMCIF", DbType.String, TipoTablaBD.DGTINMCOM,"CIF Comunidad", false, false, false, false);

		public EntComunidadAdicionalRequest()
		{
			System.Collections.Generic.List<Condition> condiciones;
			condiciones = new System.Collections.Generic.List<Condition>();
			// Join condition: the link table's ICACODCOM must equal the community table's
			// INCCODIGO.
			condiciones.Add(new Condition(TipoTablaBD.DGTINMCAD + "." + "ICACODCOM", TipoTablaBD.DGTINMCOM + "." + "INCCODIGO"));

			Relation relacion;
			// Inner join, so a link row whose community code finds no matching community is left
			// out of the result.
			relacion = new Relation(TipoTablaBD.DGTINMCAD, TipoTablaBD.DGTINMCOM, RelationType.Inner, condiciones);
			this.RelationList.Add(relacion);
		}

		[DataMemberAttribute]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// Both link keys, CodigoComunidad and CodigoInmueble, carry RequiredFieldValidator and
		/// IsNumericValidator, while Codigo and the two joined text fields carry none.
		/// </summary>
		[IsNumericValidator]
		[DataMemberAttribute, RequiredFieldValidator]
		public Field CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}

		[DataMemberAttribute]
		[RequiredFieldValidator, IsNumericValidator]
		public Field CodigoInmueble
		{
			get { return _CodigoInmueble; }
			set { _CodigoInmueble = value; }
		}

		[DataMemberAttribute]
		public Field Comunidad
		{
			get { return _Comunidad; }
			set { _Comunidad = value; }
		}

		[DataMemberAttribute]
		public Field CIFComunidad
		{
			get { return _CIFComunidad; }
			set { _CIFComunidad = value; }
		}
	}

	
}
