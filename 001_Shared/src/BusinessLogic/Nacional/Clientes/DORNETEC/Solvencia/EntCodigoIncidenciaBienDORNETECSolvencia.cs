/*
 * Defines two shapes of a lookup record that has an integer ID, a code and a description. The
 * Request class derives from GenericModel and wraps each column in a Field, which carries a column
 * name, a DbType, a table enum value and a text string. The Model class holds plain int and string
 * values for the same three columns. Each property in both classes carries DataMember and a
 * DataTableColumnAssignation with the same column name, so a rename must be made in both classes.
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
    public class EntCodigoIncidenciaBienDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// ID is the only Field here built with its first four boolean flags all true. CODIGO sets
        /// only the third and fourth flags, and DESCRIPCION sets none.
        /// </summary>
        private Field _ID = new Field("ID", DbType.Int32, TipoTablaBD.BBVACODIGOINCIDENCIABIEN, "ID", true, true, true, true, false, false);

        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVACODIGOINCIDENCIABIEN, "CODIGO", false, false, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVACODIGOINCIDENCIABIEN, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// Every new Request starts with the inherited HasFiles and Auditar flags turned off.
        /// </summary>
        public EntCodigoIncidenciaBienDORNETECSolvenciaRequest()
        {
            HasFiles = false;
            Auditar = false;
        }

        [DataTableColumnAssignation("ID")]
        [DataMember]
        public Field ID
        {
            get { return _ID; }
            set { _ID = value; }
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
    public class EntCodigoIncidenciaBienDORNETECSolvenciaModel
    {
		public EntCodigoIncidenciaBienDORNETECSolvenciaModel() { }

        /// <summary>
        /// The string fields start as "" rather than null, and ID starts at 0, so an unfilled Model
        /// still serializes with values.
        /// </summary>
        private string _CODIGO = "";
		
        private string _DESCRIPCION = "";
		
        private int _ID = 0;
		
		[DataTableColumnAssignation("ID")]
		[DataMember]
		public int ID
		{
			 get { return _ID; }
			 set { _ID = value; }
		}
		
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
