/*
 * Models a lookup of internal states with an integer code, a description and a default flag. The
 * Request class holds these columns as Field objects bound to one table enum value. The Model
 * holds them as int, string and bool. In both classes VALORDEFECTO is declared first. DataMember
 * is used without an Order, so DataContractSerializer writes the members in alphabetical order,
 * not in declaration order.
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
    public class EntEstadosInternosDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// Unlike the string codes in the sibling state lookup, CODIGO here is Int32, and the Model
        /// stores it as an int.
        /// </summary>
        private Field _CODIGO = new Field("CODIGO", DbType.Int32, TipoTablaBD.BBVAESTADOSINTERNOS, "CODIGO", true, true, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVAESTADOSINTERNOS, "DESCRIPCION", false, false, false, false, false, false);

        private Field _VALORDEFECTO = new Field("VALORDEFECTO", DbType.Boolean, TipoTablaBD.BBVAESTADOSINTERNOS, "VALOR DEFECTO", false, false, false, false, false, false);

        public EntEstadosInternosDORNETECSolvenciaRequest()
        {
            HasFiles = false;
            Auditar = false;
        }

        [DataTableColumnAssignation("VALORDEFECTO")]
        [DataMember]
        public Field VALORDEFECTO
        {
            get { return _VALORDEFECTO; }
            set { _VALORDEFECTO = value; }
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
    public class EntEstadosInternosDORNETECSolvenciaModel
    {
		public EntEstadosInternosDORNETECSolvenciaModel() { }

        private int _CODIGO = 0;
		
        private string _DESCRIPCION = "";
		
        /// <summary>
        /// This is a plain bool, not a nullable one as in the other state Model, so a missing value
        /// cannot be told apart from false.
        /// </summary>
        private bool _VALORDEFECTO = false;
		
		[DataTableColumnAssignation("VALORDEFECTO")]
		[DataMember]
		public bool VALORDEFECTO
		{
			 get { return _VALORDEFECTO; }
			 set { _VALORDEFECTO = value; }
		}
		
		[DataTableColumnAssignation("CODIGO")]
		[DataMember]
		public int CODIGO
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
