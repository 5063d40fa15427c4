using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Clase EntActualizacionGestionRequest
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntActualizacionGestionRequest : GenericModel
	{ 
		#region Campos
			/// <summary>
            /// Campo _CodigoProcedencia.
            /// </summary>
            private Field _CodigoProcedencia = new Field("IPECODPRO", System.Data.DbType.Int32, "", "Código Procedencia", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoProvincia.
            /// </summary>
            private Field _CodigoProvincia = new Field("INMCODPRO", System.Data.DbType.String, "", "Código Provincia", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Provincia.
            /// </summary>
            private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, "", "Provincia", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoMunicipio.
            /// </summary>
            private Field _CodigoMunicipio = new Field("INMCODMUN", System.Data.DbType.Int32, "", "Código Municipio", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Municipio.
            /// </summary>
            private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, "", "Municipio", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoTipoFinca.
            /// </summary>
            private Field _CodigoTipoFinca = new Field("INMCODTIP", System.Data.DbType.Int32, "", "Código Tipo Finca", false, false, false, false, false, false);
            /// <summary>
            /// Campo _TipoFinca.
            /// </summary>
            private Field _TipoFinca = new Field("RTFDESCRI", System.Data.DbType.String, "", "Tipo Finca", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoComunidad.
            /// </summary>
            private Field _CodigoComunidad = new Field("INMCODCOM", System.Data.DbType.Int32, "", "Código Comunidad", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoGrupoServicioProcedencia.
            /// </summary>
            private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", System.Data.DbType.Int32, "", "Código Grupo Servicio Procedencia", false, false, false, false, false, false);
			/// <summary>
            /// Campo _Servicio.
            /// </summary>
            private Field _Servicio = new Field("SERDESCRI", System.Data.DbType.String, "", "Servicio", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoPedido.
            /// </summary>
            private Field _CodigoPedido = new Field("IPECODIGO", System.Data.DbType.Int32, "", "Código Pedido", false, false, false, false, false, false);
            /// <summary>
            /// Campo _NumeroPedido.
            /// </summary>
            private Field _NumeroPedido = new Field("IPENUMERO", System.Data.DbType.String, "", "Número Pedido", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoGestion.
            /// </summary>
            private Field _CodigoGestion = new Field("INGCODIGO", System.Data.DbType.Int32, "", "Código Gestión", false, false, false, false, false, false);
            /// <summary>
            /// Campo _FechaInicio.
            /// </summary>
            private Field _FechaInicio = new Field("INGFECINI", System.Data.DbType.DateTime, "", "Fecha Inicio", false, false, false, false, false, false);
            /// <summary>
            /// Campo _FechaRealizacion.
            /// </summary>
            private Field _FechaRealizacion = new Field("INGFECREA", System.Data.DbType.DateTime, "", "Fecha Realización", false, false, false, false, false, false);
            /// <summary>
            /// Campo _FechaFin.
            /// </summary>
            private Field _FechaFin = new Field("INGFECFIN", System.Data.DbType.DateTime, "", "Fecha Fin", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoInmueble.
            /// </summary>
            private Field _CodigoInmueble = new Field("INMCODIGO", System.Data.DbType.Int32, "", "Código Inmueble", false, false, false, false, false, false);
			/// <summary>
            /// Campo _Entidad.
            /// </summary>
            private Field _Entidad = new Field("INMENTIDA", System.Data.DbType.String, "", "Entidad", false, false, false, false, false, false);
			/// <summary>
            /// Campo _Activo.
            /// </summary>
            private Field _Activo = new Field("INMNUMREF", System.Data.DbType.String, "", "Activo", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Comunidad.
            /// </summary>
            private Field _Comunidad = new Field("INCDESCRI", System.Data.DbType.String, "", "Comunidad", false, false, false, false, false, false);
			/// <summary>
            /// Campo _Concepto.
            /// </summary>
            private Field _Concepto = new Field("INGCONCEP", System.Data.DbType.String, "", "_Concepto", false, false, false, false, false, false);
			/// <summary>
            /// Campo _CodigoEstadoActual.
            /// </summary>
            private Field _CodigoEstadoActual = new Field("INGCODESG", System.Data.DbType.String, "", "Código estado actual", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoPromocion.
            /// </summary>
            private Field _CodigoPromocion = new Field("INMCODIPR", System.Data.DbType.String, "", "Código Promoción", false, false, false, false, false, false);
			/// <summary>
			/// Campo _Seleccionado.
			/// </summary>
			private bool _Seleccionado = false;
			#endregion

		#region Propiedades
            /// <summary>
            /// Obtiene o establece el campoCodigoProcedencia.
            /// </summary>
			[DataMember]
			public Field CodigoProcedencia
			{
				// Here the source code maps to IPECODPRO, not INCCODPRC as in the document listing
				// request.
				get { return _CodigoProcedencia; }
				set { _CodigoProcedencia = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoProvincia.
            /// </summary>
			[DataMember]
			public Field CodigoProvincia
			{
				// The province code is typed String, not Int32, so values must not be handled as
				// integers.
				get { return _CodigoProvincia; }
				set { _CodigoProvincia = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoProvincia.
            /// </summary>
			[DataMember]
			public Field Provincia
			{
				// PRONOMBRE is used here as the province name, while the document listing request
				// uses the same column for the source name.
				get { return _Provincia; }
				set { _Provincia = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoMunicipio.
            /// </summary>
			[DataMember]
			public Field CodigoMunicipio
			{
				// None of the fields in this request carries a search lookup; the final two
				// constructor arguments are false in every one.
				get { return _CodigoMunicipio; }
				set { _CodigoMunicipio = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoMunicipio.
            /// </summary>
			[DataMember]
			public Field Municipio
			{
				get { return _Municipio; }
				set { _Municipio = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoTipoFinca.
            /// </summary>
			[DataMember]
			public Field CodigoTipoFinca
			{
				get { return _CodigoTipoFinca; }
				set { _CodigoTipoFinca = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoTipoFinca.
            /// </summary>
			[DataMember]
			public Field TipoFinca
			{
				get { return _TipoFinca; }
				set { _TipoFinca = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoComunidad.
            /// </summary>
			[DataMember]
			public Field CodigoComunidad
			{
				get { return _CodigoComunidad; }
				set { _CodigoComunidad = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoGrupoServicioProcedencia.
            /// </summary>
			[DataMember]
			public Field CodigoGrupoServicioProcedencia
			{
				// This code maps to INGCODGSP and ties the task to its service group; Servicio
				// holds the matching description.
				get { return _CodigoGrupoServicioProcedencia; }
				set { _CodigoGrupoServicioProcedencia = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoServicio.
            /// </summary>
			[DataMember]
			public Field Servicio
			{
				get { return _Servicio; }
				set { _Servicio = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoPedido.
            /// </summary>
			[DataMember]
			public Field CodigoPedido
			{
				get { return _CodigoPedido; }
				set { _CodigoPedido = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoNumeroPedido.
            /// </summary>
			[DataMember]
			public Field NumeroPedido
			{
				// NumeroPedido is a String even though CodigoPedido is an Int32, so order numbers
				// are kept as text.
				get { return _NumeroPedido; }
				set { _NumeroPedido = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoGestion.
            /// </summary>
			[DataMember]
			public Field CodigoGestion
			{
				// INGCODIGO identifies the management task itself; the other codes describe the
				// property and order it belongs to.
				get { return _CodigoGestion; }
				set { _CodigoGestion = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoFechaInicio.
            /// </summary>
			[DataMember]
			public Field FechaInicio
			{
				// FechaInicio, FechaRealizacion and FechaFin are separate DateTime columns, and
				// nothing in this class checks their order.
				get { return _FechaInicio; }
				set { _FechaInicio = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoFechaRealizacion.
            /// </summary>
			[DataMember]
			public Field FechaRealizacion
			{
				get { return _FechaRealizacion; }
				set { _FechaRealizacion = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoFechaFin.
            /// </summary>
			[DataMember]
			public Field FechaFin
			{
				get { return _FechaFin; }
				set { _FechaFin = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoInmueble.
            /// </summary>
			[DataMember]
			public Field CodigoInmueble
			{
				get { return _CodigoInmueble; }
				set { _CodigoInmueble = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoEntidad.
            /// </summary>
			[DataMember]
			public Field Entidad
			{
				// Entidad maps to INMENTIDA as text.
				get { return _Entidad; }
				set { _Entidad = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoActivo.
            /// </summary>
			[DataMember]
			public Field Activo
			{
				// The label "Activo" maps to the reference column INMNUMREF, not to a status flag.
				get { return _Activo; }
				set { _Activo = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoComunidad.
            /// </summary>
			[DataMember]
			public Field Comunidad
			{
				// Comunidad here maps to INCDESCRI, the community description used by the
				// other records.
				get { return _Comunidad; }
				set { _Comunidad = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoConcepto.
            /// </summary>
			[DataMember]
			public Field Concepto
			{
				// The label of this Field is the literal "_Concepto", underscore included, and
				// appears as is wherever labels are shown.
				get { return _Concepto; }
				set { _Concepto = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoEstadoActual.
            /// </summary>
			[DataMember]
			public Field CodigoEstadoActual
			{
				// The current status code is typed String even though its name calls it a code.
				get { return _CodigoEstadoActual; }
				set { _CodigoEstadoActual = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoPromocion.
            /// </summary>
			[DataMember]
			public Field CodigoPromocion
			{
				// CodigoPromocion is a String here but an int in the payment model for the same
				// INMCODIPR column.
				get { return _CodigoPromocion; }
				set { _CodigoPromocion = value; }
			}
			/// <summary>
			/// Obtiene o establece el campoSeleccionado.
			/// </summary>
			[DataMember]
			public bool Seleccionado
			{
				// Seleccionado is a plain bool with no column mapping; it marks rows the user
				// selects and starts false.
				get { return _Seleccionado; }
				set { _Seleccionado = value; }
			}
			#endregion
	}
}
