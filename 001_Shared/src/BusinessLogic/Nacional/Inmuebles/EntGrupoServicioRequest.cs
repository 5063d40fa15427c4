/*
 * Describes a DGTINMGSE row for the GenericModel framework. Each column is held as a Field
 * carrying its column name, database type, table and display label, and the properties hand out
 * those Field objects so callers read and set values through them. Only Descripcion carries
 * validators: it requires a value of at most 500 characters.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region EntGrupoServicioRequest
    [Serializable]
    [DataContract]
    public class EntGrupoServicioRequest: GenericModel
    {
        #region Declarations

        private Field _Codigo = new Field("GSECODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMGSE, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("GSEDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMGSE, "Descripción", false, false, false, true);
        private Field _IdProductoSkynet = new Field("GSEIDPROD", System.Data.DbType.Int32, TipoTablaBD.DGTINMGSE, "Id Producto Skynet", false, false, false, true);

        #endregion

        #region Contructors

        /// <summary>
        /// No relations are added here, so queries built from this request read DGTINMGSE alone,
        /// with none of the joins that EntGrupoServicioProcedenciaProveedorRequest sets up.
        /// </summary>
        public EntGrupoServicioRequest()
            : base()
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Mapeo del campo 'GSECODIGO' de la tabla 'DGTINMGSE'.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSEDESCRI' de la tabla 'DGTINMGSE'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set
            {
                _Descripcion = value;
            }
        }

		/// <summary>
		/// Mapeo del campo 'GSEIDPROD' de la tabla 'DGTINMGSE'.
		/// </summary>
		[DataMember]
		public Field IdProductoSkynet
		{
			// No validator attributes are set on this property, unlike on Descripcion.
			get { return _IdProductoSkynet; }
			set
			{
				_IdProductoSkynet = value;
			}
		}

		#endregion
	}
	#endregion
}
