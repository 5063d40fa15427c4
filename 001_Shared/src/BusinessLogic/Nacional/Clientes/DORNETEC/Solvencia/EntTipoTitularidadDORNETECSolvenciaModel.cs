/*
 * Plain serializable model of a code-and-description pair. Both strings start as "" and are mapped
 * by DataTableColumnAssignation column names.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;


namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    #region Model
    [Serializable]
	[DataContract]
    public class EntTipoTitularidadDORNETECSolvenciaModel
    {
		public EntTipoTitularidadDORNETECSolvenciaModel() { }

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
