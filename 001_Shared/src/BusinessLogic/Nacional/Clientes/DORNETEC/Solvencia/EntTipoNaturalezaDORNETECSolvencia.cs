/*
 * Keeps a nature-type lookup of a string code and a description in two forms. The Request class
 * holds the columns as Fields bound to one table enum value. The Model holds plain strings that
 * start as "". Column names in DataTableColumnAssignation match between the two forms.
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
    public class EntTipoNaturalezaDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// CODIGO is the string key and is built with all four leading flags true. DESCRIPCION has
        /// all of its flags false.
        /// </summary>
        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVATIPONATURALEZA, "CODIGO", true, true, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVATIPONATURALEZA, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// The constructor only switches off the inherited HasFiles and Auditar flags.
        /// </summary>
        public EntTipoNaturalezaDORNETECSolvenciaRequest()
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
    public class EntTipoNaturalezaDORNETECSolvenciaModel
    {
		public EntTipoNaturalezaDORNETECSolvenciaModel() { }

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
