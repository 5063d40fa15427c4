/*
 * Holds the Request and Model forms of a lookup keyed by an integer ID with a code and a
 * description. The Request keeps each column as a Field, typed by DbType and bound to one table
 * enum value. The Model keeps the same columns as an int and two strings. Matching
 * DataTableColumnAssignation names and DataMember tags link each Request property to its Model
 * counterpart.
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
    public class EntCodigoIncidenciaClienteDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// The key column is Int32 and has all four leading flags set. CODIGO below keeps only the
        /// last two of those, and DESCRIPCION keeps none.
        /// </summary>
        private Field _ID = new Field("ID", DbType.Int32, TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE, "ID", true, true, true, true, false, false);

        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE, "CODIGO", false, false, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// HasFiles and Auditar are inherited members, reset to false on every construction.
        /// </summary>
        public EntCodigoIncidenciaClienteDORNETECSolvenciaRequest()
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
    public class EntCodigoIncidenciaClienteDORNETECSolvenciaModel
    {
		public EntCodigoIncidenciaClienteDORNETECSolvenciaModel() { }

        /// <summary>
        /// Defaults are "" and 0, so readers of a fresh Model never see null strings.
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
