/*
 * Carries a lookup keyed by a string code, with a description and an ORDEN column. It comes in two
 * forms: a GenericModel Request whose columns are typed Field objects on one table enum value, and
 * a Model with three plain strings. Both forms tag each property with DataMember and a matching
 * DataTableColumnAssignation name.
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
    public class EntIncidenciaPrDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// The string key CODIGO is the only Field with all four leading flags true.
        /// </summary>
        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVAINCIDENCIAPR, "CODIGO", true, true, true, true, false, false);

        private Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVAINCIDENCIAPR, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// ORDEN is typed DbType.String rather than a number. If it is compared as text, "10" comes
        /// before "2".
        /// </summary>
        private Field _ORDEN = new Field("ORDEN", DbType.String, TipoTablaBD.BBVAINCIDENCIAPR, "ORDEN", false, false, false, false, false, false);

        public EntIncidenciaPrDORNETECSolvenciaRequest()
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

        [DataTableColumnAssignation("ORDEN")]
        [DataMember]
        public Field ORDEN
        {
            get { return _ORDEN; }
            set { _ORDEN = value; }
        }


    }
    #endregion

    #region Model
    [Serializable]
	[DataContract]
    public class EntIncidenciaPrDORNETECSolvenciaModel
    {
		public EntIncidenciaPrDORNETECSolvenciaModel() { }

        /// <summary>
        /// All three strings start as "", so empty input and an unset value look the same.
        /// </summary>
        private string _CODIGO = "";
		
        private string _DESCRIPCION = "";
		
        private string _ORDEN = "";
		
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
		
		[DataTableColumnAssignation("ORDEN")]
		[DataMember]
		public string ORDEN
		{
			 get { return _ORDEN; }
			 set { _ORDEN = value; }
		}
		
    }
    #endregion
}
