/*
 * Holds a request-type lookup made of a string code and a description. The Request class keeps
 * each column as a typed Field on one table enum value. The Model has the same two columns as
 * strings that start empty. The two classes share the names used by DataTableColumnAssignation and
 * DataMember.
 */
using Generic.ModeledBusiness;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    #region Request
    [Serializable]
    [DataContract]
    public class EntTipoSolicitudDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// The key is the string CODIGO, marked with all four leading flags. DESCRIPCION below has
        /// none.
        /// </summary>
        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVATIPOSOLICITUD, "CODIGO", true, true, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVATIPOSOLICITUD, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// Construction turns off HasFiles and Auditar, which are inherited from GenericModel.
        /// </summary>
        public EntTipoSolicitudDORNETECSolvenciaRequest()
        {
            HasFiles = false;
            Auditar = false;
        }

        [DataTableColumnAssignation("CODIGO")]
        [DataMember]
        public Field CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }

        [DataTableColumnAssignation("DESCRIPCION")]
        [DataMember]
        public Field DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }


    }
    #endregion

    #region Model
    [Serializable]
	[DataContract]
    public class EntTipoSolicitudDORNETECSolvenciaModel
    {
		public EntTipoSolicitudDORNETECSolvenciaModel() { }

        private string _CODIGO = "";
		
        private string _DESCRIPCION = "";
		
		[DataTableColumnAssignation("CODIGO")]
		[DataMember]
		public string CODIGO
		{
			 get { return _CODIGO; }
			 set { _CODIGO = value; }
		}
		
		[DataTableColumnAssignation("DESCRIPCION")]
		[DataMember]
		public string DESCRIPCION
		{
			 get { return _DESCRIPCION; }
			 set { _DESCRIPCION = value; }
		}
		
    }
    #endregion
}
