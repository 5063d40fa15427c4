using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: SECCIONTIPOREGISTRO
	/// Campos: Id, IdTipoRegistro, Nombre, FechaBaja y TipoRegistro.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntSeccionTipoRegistroModel
    {

        #region Campos del objeto

        #region Constructores

        public EntSeccionTipoRegistroModel() { }

        #endregion

        /// <summary>
        /// Id and IdTipoRegistro default to 0 when the row gives no value.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// IdTipoRegistro holds the id of the parent TipoRegistro for this section.
        /// </summary>
        private int _IdTipoRegistro = 0;
        /// <summary>
        /// IdTipoRegistro del SeccionTipoRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoRegistro")]
        public int IdTipoRegistro
        {
            get { return this._IdTipoRegistro; }
            set { this._IdTipoRegistro = value; }
        }

        private string _Nombre = "";
        /// <summary>
        /// Nombre del SeccionTipoRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset FechaBaja, since a DateTime cannot hold null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del SeccionTipoRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// This property reads from the column "NOMTipoRegistro", not "TipoRegistro", so the query
        /// must return a column with that alias.
        /// </summary>
        private string _TipoRegistro = "";
        /// <summary>
        /// TipoRegistro del SeccionTipoRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NOMTipoRegistro")]
        public string TipoRegistro
        {
            get { return this._TipoRegistro; }
            set { this._TipoRegistro = value; }
        }
        #endregion
    }
}
