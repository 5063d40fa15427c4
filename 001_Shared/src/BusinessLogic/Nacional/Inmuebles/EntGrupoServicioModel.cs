/*
 * Holds one service-group row as typed values, with each property mapped by
 * DataTableColumnAssignation to a GSE column: a numeric code, a description and a product id. The
 * backing fields default to 0 and an empty string, so an unfilled model never has a null
 * description.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;
    
    [DataContract, Serializable]
    public class EntGrupoServicioModel
    {
        #region Campos internos
        private int _Codigo = 0;
        private string _Descripcion = "";
        private int _IdProductoSkynet = 0;
        #endregion

        #region Constructor
        public EntGrupoServicioModel()
	    {
	    }
        #endregion

        #region Campos
        [DataMember]
        [DataTableColumnAssignation("GSECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSEDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSEIDPROD")]
        public int IdProductoSkynet
        {
            get { return _IdProductoSkynet; }
            set { _IdProductoSkynet = value; }
        }
        #endregion

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntGrupoServicioCampos
        {
            /// <summary>
            /// This is the same string as the Codigo mapping above. The description and product
            /// columns have no constant, so their names appear only in the attributes.
            /// </summary>
            public const string GSECODIGO = "GSECODIGO";
        }
    }
}
