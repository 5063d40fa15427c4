/*
 * Describes a lookup of states keyed by a string code. Each state carries two long descriptions,
 * two short descriptions and a default-value flag. The Request class binds each column to a Field
 * with its DbType and the same table enum value. The Model mirrors the columns as strings and a
 * nullable bool. The first string given to each Field equals the property name and the
 * DataTableColumnAssignation text. The fourth string is free text, and for most columns here it
 * differs from the name.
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
    public class EntEstadosDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// Here the key is the string CODIGO rather than a numeric ID, and it is the only Field
        /// with all four leading flags true.
        /// </summary>
        private Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVAESTADOS, "CODIGO", true, true, true, true, false, false);

        /// <summary>
        /// The fourth argument, "DESCRIPCION DORNETEC", contains a space and does not match the
        /// column name. Lookups that go by column name must use the first argument instead.
        /// </summary>
        private Field _DESCRIPCIONBBVA = new Field("DESCRIPCIONBBVA", DbType.String, TipoTablaBD.BBVAESTADOS, "DESCRIPCION DORNETEC", false, false, false, false, false, false);

        private Field _DESCRIPCIONPROVEEDOR = new Field("DESCRIPCIONPROVEEDOR", DbType.String, TipoTablaBD.BBVAESTADOS, "DESCRIPCION PROVEEDOR", false, false, false, false, false, false);

        /// <summary>
        /// The name here is spelled DECRIPCION, without an S. The Field, the property, its
        /// attribute and the Model property all use that same spelling, so they still line up with
        /// one another.
        /// </summary>
        private Field _DECRIPCIONCORTABBVA = new Field("DECRIPCIONCORTABBVA", DbType.String, TipoTablaBD.BBVAESTADOS, "DESCRIPCION CORTA DORNETEC", false, false, false, false, false, false);

        private Field _DESCRIPCIONCORTAPROVEEDOR = new Field("DESCRIPCIONCORTAPROVEEDOR", DbType.String, TipoTablaBD.BBVAESTADOS, "DESCRIPCION CORTA PROVEEDOR", false, false, false, false, false, false);

        /// <summary>
        /// DbType.Boolean on this column corresponds to the nullable bool VALORDEFECTO in the
        /// Model.
        /// </summary>
        private Field _VALORDEFECTO = new Field("VALORDEFECTO", DbType.Boolean, TipoTablaBD.BBVAESTADOS, "VALOR DEFECTO", false, false, false, false, false, false);

        public EntEstadosDORNETECSolvenciaRequest()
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

        [DataTableColumnAssignation("DESCRIPCIONBBVA")]
        [DataMember]
        public Field DESCRIPCIONBBVA
        {
            get { return _DESCRIPCIONBBVA; }
            set { _DESCRIPCIONBBVA = value; }
        }

        [DataTableColumnAssignation("DESCRIPCIONPROVEEDOR")]
        [DataMember]
        public Field DESCRIPCIONPROVEEDOR
        {
            get { return _DESCRIPCIONPROVEEDOR; }
            set { _DESCRIPCIONPROVEEDOR = value; }
        }

        [DataTableColumnAssignation("DECRIPCIONCORTABBVA")]
        [DataMember]
        public Field DECRIPCIONCORTABBVA
        {
            get { return _DECRIPCIONCORTABBVA; }
            set { _DECRIPCIONCORTABBVA = value; }
        }

        [DataTableColumnAssignation("DESCRIPCIONCORTAPROVEEDOR")]
        [DataMember]
        public Field DESCRIPCIONCORTAPROVEEDOR
        {
            get { return _DESCRIPCIONCORTAPROVEEDOR; }
            set { _DESCRIPCIONCORTAPROVEEDOR = value; }
        }

        [DataTableColumnAssignation("VALORDEFECTO")]
        [DataMember]
        public Field VALORDEFECTO
        {
            get { return _VALORDEFECTO; }
            set { _VALORDEFECTO = value; }
        }


    }
    #endregion

    #region Model
    [Serializable]
	[DataContract]
    public class EntEstadosDORNETECSolvenciaModel
    {
		public EntEstadosDORNETECSolvenciaModel() { }

        private string _CODIGO = "";
		
        private string _DESCRIPCIONBBVA = "";
		
        private string _DESCRIPCIONPROVEEDOR = "";
		
        private string _DECRIPCIONCORTABBVA = "";
		
        private string _DESCRIPCIONCORTAPROVEEDOR = "";
		
        /// <summary>
        /// The flag is nullable but starts as false, so it only becomes null when a caller assigns
        /// null.
        /// </summary>
        private bool? _VALORDEFECTO = false;
		
		[DataTableColumnAssignation("CODIGO")]
		[DataMember]
		public string CODIGO
		{
			 get { return _CODIGO; }
			 set { _CODIGO = value; }
		}
		
		[DataTableColumnAssignation("DESCRIPCIONBBVA")]
		[DataMember]
		public string DESCRIPCIONBBVA
		{
			 get { return _DESCRIPCIONBBVA; }
			 set { _DESCRIPCIONBBVA = value; }
		}
		
		[DataTableColumnAssignation("DESCRIPCIONPROVEEDOR")]
		[DataMember]
		public string DESCRIPCIONPROVEEDOR
		{
			 get { return _DESCRIPCIONPROVEEDOR; }
			 set { _DESCRIPCIONPROVEEDOR = value; }
		}
		
		[DataTableColumnAssignation("DECRIPCIONCORTABBVA")]
		[DataMember]
		public string DECRIPCIONCORTABBVA
		{
			 get { return _DECRIPCIONCORTABBVA; }
			 set { _DECRIPCIONCORTABBVA = value; }
		}
		
		[DataTableColumnAssignation("DESCRIPCIONCORTAPROVEEDOR")]
		[DataMember]
		public string DESCRIPCIONCORTAPROVEEDOR
		{
			 get { return _DESCRIPCIONCORTAPROVEEDOR; }
			 set { _DESCRIPCIONCORTAPROVEEDOR = value; }
		}
		
		/// <summary>
		/// Code that reads this flag must handle null as well as true and false, for example by
		/// using GetValueOrDefault().
		/// </summary>
		[DataTableColumnAssignation("VALORDEFECTO")]
		[DataMember]
		public bool? VALORDEFECTO
		{
			 get { return _VALORDEFECTO; }
			 set { _VALORDEFECTO = value; }
		}
		
    }
    #endregion
}
