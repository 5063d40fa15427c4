/*
 * Describes one payment row that combines location, order, management and payment data (province,
 * municipality, community, promotion, service group, order, property, paying body, state, managing
 * company, concept, amount). Each value is a GenericModel Field bound to a source column, plus a
 * plain Seleccionado flag. The columns carry several prefixes (IPE, INM, ING, SUP and others), yet
 * the class adds no Relation to RelationList and no validator attributes. Whatever query fills it
 * must therefore already supply all these columns under these exact names.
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
	/// Serialized through DataContract, so only the members marked DataMemberAttribute below
	/// travel; every Field property and the Seleccionado flag carry that mark.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntActualizacionPagoRequest : GenericModel
	{
		/// <summary>
		/// Each Field here gets an empty string where the other request classes in this namespace
		/// pass a TipoTablaBD table constant, so it is bound to a column name, DbType and label
		/// only; all four trailing flags are false on every field in this class.
		/// </summary>
		private Field _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, "", "Código Procedencia", false, false, false, false);
		private Field _CodigoProvincia = new Field("INMCODPRO", DbType.Int32, "", "Código Provincia", false, false, false, false);
		private Field _Provincia = new Field("PRONOMBRE", DbType.String, "", "Provincia", false, false, false, false);
		private Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, "", "Código Municipio", false, false, false, false);
		private Field _Municipio = new Field("MUNNOMBRE", DbType.String, "", "Municipio", false, false, false, false);
		private Field _CodigoComunidad = new Field("INMCODCOM", DbType.Int32, "", "Código Comunidad", false, false, false, false);
		private Field _Comunidad = new Field("INCDESCRI", DbType.String, "", "Comunidad", false, false, false, false);
		/// <summary>
		/// CodigoPromocion is the Int32 key and Promocion, below, is its display text, following
		/// the same code/name pairing as Provincia, Municipio and Comunidad.
		/// </summary>
		private Field _CodigoPromocion = new Field("INMCODIPR", DbType.Int32, "", "Código Promoción", false, false, false, false);
		/// <summary>
		/// Promocion is typed String like the matching names Provincia, Municipio and Comunidad,
		/// so any code reading it must treat it as text.
		/// </summary>
		private Field _Promocion = new Field("PROMOCION", DbType.String, "", "Promoción", false, false, false, false);
		private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, "", "Código Grupo Servicio Procedencia", false, false, false, false);
		private Field _Servicio = new Field("SERDESCRI", DbType.String, "", "Servicio", false, false, false, false);
		private Field _CodigoPedido = new Field("IPECODIGO", DbType.Int32, "", "Código Pedido", false, false, false, false);
		private Field _NumeroPedido = new Field("IPENUMERO", DbType.String, "", "Número Pedido", false, false, false, false);
		private Field _CodigoGestion = new Field("INGCODIGO", DbType.Int32, "", "Código Gestión", false, false, false, false);
		private Field _CodigoInmueble = new Field("INMCODIGO", DbType.Int32, "", "Código Inmueble", false, false, false, false);
		/// <summary>
		/// Fields from here to Importe share the SUP column prefix and describe the payment itself,
		/// while the earlier ones describe where and for what it was ordered.
		/// </summary>
		private Field _CodigoPago = new Field("SUPCODIGO", DbType.Int32, "", "Código Pago", false, false, false, false);
		private Field _TipoOrganismo = new Field("SUPTIPORG", DbType.Int32, "", "Tipo Organismo", false, false, false, false);
		private Field _CodigoOrganismo = new Field("SUPCODORG", DbType.Int32, "", "Código Organismo", false, false, false, false);
		private Field _Organismo = new Field("ORGNOMBRE", DbType.String, "", "Organismo", false, false, false, false);
		private Field _Estado = new Field("SUPCODEST", DbType.Int32, "", "Estado", false, false, false, false);
		private Field _EmpresaGestora = new Field("SUPEMPGES", DbType.String, "", "Empresa Gestora", false, false, false, false);
		private Field _Concepto = new Field("SUPCONCEP", DbType.String, "", "Concepto", false, false, false, false);
        /// <summary>
        /// Importe is the only Decimal field, so amounts keep their fractional part instead of
        /// going through Int32 or String like the other values.
        /// </summary>
        private Field _Importe = new Field("SUPIMPORT", DbType.Decimal, "", "Importe", false, false, false, false);
		/// <summary>
		/// Unlike every other member, Seleccionado is a plain Boolean with no column binding; it
		/// starts false and only changes when a caller sets it.
		/// </summary>
		private Boolean _Seleccionado = false;

		/// <summary>
		/// Empty constructor: all Fields come from the initializers above, and no relation or audit
		/// setting is registered, unlike the request classes that build joins.
		/// </summary>
		public EntActualizacionPagoRequest()
		{ }

		[DataMemberAttribute]
		public Field CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataMemberAttribute]
		public Field CodigoProvincia
		{
			get { return _CodigoProvincia; }
			set { _CodigoProvincia = value; }
		}

		[DataMemberAttribute]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		[DataMemberAttribute]
		public Field CodigoMunicipio
		{
			get { return _CodigoMunicipio; }
			set { _CodigoMunicipio = value; }
		}

		[DataMemberAttribute]
		public Field Municipio
		{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

		[DataMemberAttribute]
		public Field CodigoComunidad
		{
			get { return _CodigoComunidad; }
			set { _CodigoComunidad = value; }
		}

		[DataMemberAttribute]
		public Field Comunidad
		{
			get { return _Comunidad; }
			set { _Comunidad = value; }
		}

		[DataMemberAttribute]
		public Field CodigoPromocion
		{
			get { return _CodigoPromocion; }
			set { _CodigoPromocion = value; }
		}

		[DataMemberAttribute]
		public Field Promocion
		{
			get { return _Promocion; }
			set { _Promocion = value; }
		}

		[DataMemberAttribute]
		public Field CodigoGrupoServicioProcedencia
		{
			get { return _CodigoGrupoServicioProcedencia; }
			set { _CodigoGrupoServicioProcedencia = value; }
		}

		[DataMemberAttribute]
		public Field Servicio
		{
			get { return _Servicio; }
			set { _Servicio = value; }
		}

		[DataMemberAttribute]
		public Field CodigoPedido
		{
			get { return _CodigoPedido; }
			set { _CodigoPedido = value; }
		}

		[DataMemberAttribute]
		public Field NumeroPedido
		{
			get { return _NumeroPedido; }
			set { _NumeroPedido = value; }
		}

		[DataMemberAttribute]
		public Field CodigoGestion
		{
			get { return _CodigoGestion; }
			set { _CodigoGestion = value; }
		}

		[DataMemberAttribute]
		public Field CodigoInmueble
		{
			get { return _CodigoInmueble; }
			set { _CodigoInmueble = value; }
		}

		[DataMemberAttribute]
		public Field CodigoPago
		{
			get { return _CodigoPago; }
			set { _CodigoPago = value; }
		}

		[DataMemberAttribute]
		public Field TipoOrganismo
		{
			get { return _TipoOrganismo; }
			set { _TipoOrganismo = value; }
		}

		[DataMemberAttribute]
		public Field CodigoOrganismo
		{
			get { return _CodigoOrganismo; }
			set { _CodigoOrganismo = value; }
		}

		[DataMemberAttribute]
		public Field Organismo
		{
			get { return _Organismo; }
			set { _Organismo = value; }
		}

		[DataMemberAttribute]
		public Field Estado
		{
			get { return _Estado; }
			set { _Estado = value; }
		}

		[DataMemberAttribute]
		public Field EmpresaGestora
		{
			get { return _EmpresaGestora; }
			set { _EmpresaGestora = value; }
		}

		[DataMemberAttribute]
		public Field Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}

        [DataMemberAttribute]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
		
		/// <summary>
		/// Being a plain bool rather than a Field, Seleccionado takes part in serialization but has
		/// no column name, type or label metadata for GenericModel to use.
		/// </summary>
		[DataMemberAttribute]
		public Boolean Seleccionado
		{
			get { return _Seleccionado; }
			set { _Seleccionado = value; }
		}

	}
}
