/*
 * Holds one payment row for a property item as plain typed values. Each public property names in
 * DataTableColumnAssignation the column it corresponds to, and is marked DataMember so it crosses
 * a DataContract boundary. Unlike the Field-based request classes beside it, this class stores
 * ints, strings and a decimal directly, so no type, label or search metadata travels with the
 * values. The class has no logic and needs no call order. Seleccionado is the only property
 * without a column name, so its value lives only in the object.
 */
using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Clase EntActualizacionPago
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntActualizacionPagoModel
	{
		#region Variables
            /// <summary>
			/// Campo _CodigoProcedencia.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("IPECODPRO")]
			public int CodigoProcedencia
			{
				// The backing field is declared below its property. C# runs field initializers
				// before the constructor wherever they appear, so the default is already in place
				// the first time this getter is read.
				get { return _CodigoProcedencia; }
				set { _CodigoProcedencia = value; }
			}
			/// <summary>
			/// An int cannot hold null, so a caller sees 0 until a value is assigned, and 0 cannot
			/// be told apart from a code that really is 0.
			/// </summary>
			private int _CodigoProcedencia = 0;
			/// <summary>
			/// Campo _CodigoProvincia.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INMCODPRO")]
			public string CodigoProvincia
			{
				get { return _CodigoProvincia; }
				set { _CodigoProvincia = value; }
			}
			/// <summary>
			/// A new instance starts with an empty string rather than null. DataContractSerializer
			/// builds objects without running field initializers, though, so after deserialization
			/// this is null if the payload lacks the member.
			/// </summary>
			private string _CodigoProvincia = "";
			/// <summary>
			/// Campo _Provincia.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("PRONOMBRE")]
			public string Provincia
			{
				get { return _Provincia; }
				set { _Provincia = value; }
			}
			private string _Provincia = "";
			/// <summary>
			/// Campo _CodigoMunicipio.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INMCODMUN")]
			public int CodigoMunicipio
			{
				get { return _CodigoMunicipio; }
				set { _CodigoMunicipio = value; }
			}
			private int _CodigoMunicipio = 0;
			/// <summary>
			/// Campo _Municipio.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("MUNNOMBRE")]
			public string Municipio
			{
				get { return _Municipio; }
				set { _Municipio = value; }
			}
			private string _Municipio = "";
			/// <summary>
			/// Campo _CodigoComunidad.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INMCODCOM")]
			public int CodigoComunidad
			{
				get { return _CodigoComunidad; }
				set { _CodigoComunidad = value; }
			}
			private int _CodigoComunidad = 0;
			/// <summary>
			/// Campo _Comunidad.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INCDESCRI")]
			public string Comunidad
			{
				get { return _Comunidad; }
				set { _Comunidad = value; }
			}
			private string _Comunidad = "";
			/// <summary>
			/// Campo _CodigoPromocion.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INMCODIPR")]
			public int CodigoPromocion
			{
				get { return _CodigoPromocion; }
				set { _CodigoPromocion = value; }
			}
			/// <summary>
			/// This property is typed int, while the Field for the same INMCODIPR column in
			/// EntActualizacionGestionRequest is declared DbType.String. A value moved between the
			/// two must be parsed: "12" becomes 12, and a non-numeric text has no int form.
			/// </summary>
			private int _CodigoPromocion = 0;
			/// <summary>
			/// Campo _Promocion.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("PROMOCION")]
			public string Promocion
			{
				get { return _Promocion; }
				set { _Promocion = value; }
			}
			private string _Promocion = "";
			/// <summary>
			/// Campo _CodigoGrupoServicioProcedencia.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INGCODGSP")]
			public int CodigoGrupoServicioProcedencia
			{
				get { return _CodigoGrupoServicioProcedencia; }
				set { _CodigoGrupoServicioProcedencia = value; }
			}
			private int _CodigoGrupoServicioProcedencia = 0;
			/// <summary>
			/// Campo _Servicio.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SERDESCRI")]
			public string Servicio
			{
				get { return _Servicio; }
				set { _Servicio = value; }
			}
			private string _Servicio = "";
			/// <summary>
			/// Campo _CodigoPedido.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("IPECODIGO")]
			public int CodigoPedido
			{
				get { return _CodigoPedido; }
				set { _CodigoPedido = value; }
			}
			private int _CodigoPedido = 0;
			/// <summary>
			/// Campo _NumeroPedido.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("IPENUMERO")]
			public string NumeroPedido
			{
				get { return _NumeroPedido; }
				set { _NumeroPedido = value; }
			}
			private string _NumeroPedido = "";
			/// <summary>
			/// Campo _CodigoGestion.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INGCODIGO")]
			public int CodigoGestion
			{
				get { return _CodigoGestion; }
				set { _CodigoGestion = value; }
			}
			private int _CodigoGestion = 0;
			/// <summary>
			/// Campo _CodigoInmueble.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("INMCODIGO")]
			public int CodigoInmueble
			{
				get { return _CodigoInmueble; }
				set { _CodigoInmueble = value; }
			}
			private int _CodigoInmueble = 0;
			/// <summary>
			/// Campo _CodigoPago.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPCODIGO")]
			public int CodigoPago
			{
				get { return _CodigoPago; }
				set { _CodigoPago = value; }
			}
			private int _CodigoPago = 0;
			/// <summary>
			/// Campo _TipoOrganismo.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPTIPORG")]
			public int TipoOrganismo
			{
				get { return _TipoOrganismo; }
				set { _TipoOrganismo = value; }
			}
			private int _TipoOrganismo = 0;
			/// <summary>
			/// Campo _CodigoOrganismo.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPCODORG")]
			public int CodigoOrganismo
			{
				get { return _CodigoOrganismo; }
				set { _CodigoOrganismo = value; }
			}
			private int _CodigoOrganismo = 0;
			/// <summary>
			/// Campo _Organismo.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("ORGNOMBRE")]
			public string Organismo
			{
				get { return _Organismo; }
				set { _Organismo = value; }
			}
			private string _Organismo = "";
			/// <summary>
			/// Campo _Estado.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPCODEST")]
			public int Estado
			{
				get { return _Estado; }
				set { _Estado = value; }
			}
			private int _Estado = 0;
			/// <summary>
			/// Campo _EmpresaGestora.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPEMPGES")]
			public string EmpresaGestora
			{
				get { return _EmpresaGestora; }
				set { _EmpresaGestora = value; }
			}
			private string _EmpresaGestora = "";
			/// <summary>
			/// Campo _Concepto.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPCONCEP")]
			public string Concepto
			{
				get { return _Concepto; }
				set { _Concepto = value; }
			}
			private string _Concepto = "";
			/// <summary>
			/// Campo _Importe.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("SUPIMPORT")]
			public decimal Importe
			{
				// Decimal keeps base-10 amounts exact: 0.1m + 0.2m equals 0.3m, where double
				// arithmetic would leave a tiny remainder. Sums of Importe over several rows
				// therefore add up without drift.
				get { return _Importe; }
				set { _Importe = value; }
			}
			private decimal _Importe = 0;
			/// <summary>
			/// Campo _Seleccionado.
			/// </summary>
			[DataMember]
			public bool Seleccionado
			{
				// Unlike every other property here, this one has no DataTableColumnAssignation,
				// yet it is still a DataMember. A selection set on one side of the contract is
				// carried with the object when it is serialized.
				get { return _Seleccionado; }
				set { _Seleccionado = value; }
			}
			/// <summary>
			/// Starts false, so a newly built row counts as unselected until a caller sets it.
			/// </summary>
			private bool _Seleccionado = false;
		#endregion
	}
}
