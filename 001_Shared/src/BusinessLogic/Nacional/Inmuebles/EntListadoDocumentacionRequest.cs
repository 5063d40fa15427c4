using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Clase EntListadoDocumentacionRequest
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntListadoDocumentacionRequest : GenericModel
	{ 
		#region Campos
			/// <summary>
            /// Campo _CodigoProcedencia.
            /// </summary>
            private Field _CodigoProcedencia = new Field("INCCODPRC", System.Data.DbType.Int32, "", "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble);
            /// <summary>
            /// Campo _Procedencia.
            /// </summary>
            private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, "", "Procedencia", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoPedido.
            /// </summary>
            private Field _CodigoPedido = new Field("IPECODIGO", System.Data.DbType.Int32, "", "Código Pedido", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Pedido.
            /// </summary>
            private Field _Pedido = new Field("IPENUMERO", System.Data.DbType.String, "", "Pedido", false, false, false, false, false, true);
            /// <summary>
            /// Campo _CodigoComunidad.
            /// </summary>
            private Field _CodigoComunidad = new Field("INCCODIGO", System.Data.DbType.Int32, "", "Código Comunidad", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Comunidad.
            /// </summary>
            private Field _Comunidad = new Field("INCDESCRI", System.Data.DbType.String, "", "Comunidad", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CIFComunidad.
            /// </summary>
            private Field _CIFComunidad = new Field("INCNUMCIF", System.Data.DbType.String, "", "CIFComunidad", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoDocumento.
            /// </summary>
            private Field _CodigoDocumento = new Field("DOCCODIGO", System.Data.DbType.Int32, "", "Código Documento", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Nombre.
            /// </summary>
            private Field _Nombre = new Field("DOCNOMBRE", System.Data.DbType.String, "", "Nombre", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Tipo.
            /// </summary>
            private Field _Tipo = new Field("TFIDESCRI", System.Data.DbType.String, "", "Tipo", false, false, false, false, null, Shared.Tipos.TipoBusqueda.TipoFichero);
            /// <summary>
            /// Campo _SubTipo.
            /// </summary>
            private Field _SubTipo = new Field("CAFDESCRI", System.Data.DbType.String, "", "Sub Tipo", false, false, false, false, null, Shared.Tipos.TipoBusqueda.CategoriaFichero, true);
            /// <summary>
            /// Campo _Servicio.
            /// </summary>
            private Field _Servicio = new Field("SERDESCRI", System.Data.DbType.String, "", "Servicio", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Extension.
            /// </summary>
            private Field _Extension = new Field("TDONOMBRE", System.Data.DbType.String, "", "Extensión", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Titulo.
            /// </summary>
            private Field _Titulo = new Field("DOCTITULO", System.Data.DbType.String, "", "Título", false, false, false, false, false, false);
            /// <summary>
            /// Campo _Usuario.
            /// </summary>
            private Field _Usuario = new Field("DOCUSUARIO", System.Data.DbType.String, "", "Usuario", false, false, false, false, false, true);
            /// <summary>
            /// Campo _Fecha.
            /// </summary>
            private Field _Fecha = new Field("DOCALTABD", System.Data.DbType.DateTime, "", "Fecha", false, false, false, false, false, true);
            /// <summary>
            /// Campo _CodigoRemesa.
            /// </summary>
            private Field _CodigoRemesa = new Field("REMCODIGO", System.Data.DbType.Int32, "", "Código Remesa", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Remesa);
            /// <summary>
            /// Campo _Remesa.
            /// </summary>
            private Field _Remesa = new Field("REMDESCRI", System.Data.DbType.String, "", "Remesa", false, false, false, false, false, false);
            /// <summary>
            /// Campo _CodigoPropietario.
            /// </summary>
            private Field _CodigoPropietario = new Field("INMCODPRP", System.Data.DbType.Int32, "", "Código Propietario", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Persona);
            /// <summary>
            /// Campo _Propietario.
            /// </summary>
            private Field _Propietario = new Field("DGTPERSON1.PERNOMBRE AS PROPIETARIO", System.Data.DbType.String, "", "Propietario", false, false, false, false, false, false);
            #endregion

		#region Propiedades
            /// <summary>
            /// Obtiene o establece el campoCodigoProcedencia.
            /// </summary>
			[DataMember]
			public Field CodigoProcedencia
			{
				// The Field behind this property carries the search lookup for the source, so
				// replacing it through the setter drops that lookup unless the new Field carries
				// one too.
				get { return _CodigoProcedencia; }
				set { _CodigoProcedencia = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoProcedencia.
            /// </summary>
			[DataMember]
			public Field Procedencia
			{
				// This Field maps the source name to column PRONOMBRE, the same column that the
				// management request maps to its province name.
				get { return _Procedencia; }
				set { _Procedencia = value; }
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
            /// Obtiene o establece el campoPedido.
            /// </summary>
			[DataMember]
			public Field Pedido
			{
				// Pedido is one of the fields built with true as the last constructor argument,
				// together with Usuario and Fecha; a replacement Field should keep that argument
				// if the same behaviour is wanted.
				get { return _Pedido; }
				set { _Pedido = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoComunidad.
            /// </summary>
			[DataMember]
			public Field CodigoComunidad
			{
				// CodigoComunidad reads INCCODIGO here, while the management and payment records
				// read the community code from INMCODCOM.
				get { return _CodigoComunidad; }
				set { _CodigoComunidad = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoComunidad.
            /// </summary>
			[DataMember]
			public Field Comunidad
			{
				get { return _Comunidad; }
				set { _Comunidad = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCIFComunidad.
            /// </summary>
			[DataMember]
			public Field CIFComunidad
			{
				// The label text is "CIFComunidad" with no space, unlike the spaced labels of the
				// other fields.
				get { return _CIFComunidad; }
				set { _CIFComunidad = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoDocumento.
            /// </summary>
			[DataMember]
			public Field CodigoDocumento
			{
				// This Field is typed Int32, so any value given to it must fit a 32-bit signed
				// integer.
				get { return _CodigoDocumento; }
				set { _CodigoDocumento = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoNombre.
            /// </summary>
			[DataMember]
			public Field Nombre
			{
				get { return _Nombre; }
				set { _Nombre = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoTipo.
            /// </summary>
			[DataMember]
			public Field Tipo
			{
				// Tipo carries a file type lookup, yet the column it maps is a description
				// (TFIDESCRI) rather than a code.
				get { return _Tipo; }
				set { _Tipo = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoSubTipo.
            /// </summary>
			[DataMember]
			public Field SubTipo
			{
				// SubTipo is the only field that passes an eleventh constructor argument, true,
				// after its category lookup; keep it when the Field is rebuilt.
				get { return _SubTipo; }
				set { _SubTipo = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoExtension.
            /// </summary>
			[DataMember]
			public Field Extension
			{
				// Extension maps to TDONOMBRE, a name column rather than a code.
				get { return _Extension; }
				set { _Extension = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoTitulo.
            /// </summary>
			[DataMember]
			public Field Titulo
			{
				get { return _Titulo; }
				set { _Titulo = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoUsuario.
            /// </summary>
			[DataMember]
			public Field Usuario
			{
				// Usuario has true as its last constructor argument, like Pedido and Fecha.
				get { return _Usuario; }
				set { _Usuario = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoFecha.
            /// </summary>
			[DataMember]
			public Field Fecha
			{
				// Fecha is the only DateTime field in this request and also has true as its last
				// constructor argument.
				get { return _Fecha; }
				set { _Fecha = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoCodigoRemesa.
            /// </summary>
			[DataMember]
			public Field CodigoRemesa
			{
				// CodigoRemesa carries the Remesa lookup, while Remesa holds the matching
				// description from REMDESCRI.
				get { return _CodigoRemesa; }
				set { _CodigoRemesa = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoRemesa.
            /// </summary>
			[DataMember]
			public Field Remesa
			{
				get { return _Remesa; }
				set { _Remesa = value; }
			}
			/// <summary>
            /// Obtiene o establece el campoCodigoPropietario.
            /// </summary>
			[DataMember]
			public Field CodigoPropietario
			{
				// The owner code carries the Persona lookup and maps to INMCODPRP.
				get { return _CodigoPropietario; }
				set { _CodigoPropietario = value; }
			}
            /// <summary>
            /// Obtiene o establece el campoPropietario.
            /// </summary>
			[DataMember]
			public Field Propietario
			{
				// This column string holds a qualified column and an alias, "DGTPERSON1.PERNOMBRE
				// AS PROPIETARIO", rather than a bare name; whatever builds the query from it
				// receives that whole expression, so renaming the alias changes the name of the
				// result column.
				get { return _Propietario; }
				set { _Propietario = value; }
			}
			#endregion
	}
}
