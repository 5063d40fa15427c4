using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: TIPOVIA
	/// Campos: Id, Nombre, Sigla, FechaBaja y TipoVias.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoViaModel
    {

        #region Campos del objeto

        #region Constructores

        public EntTipoViaModel() { }

        #endregion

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

        private string _Nombre = "";
        /// <summary>
        /// Nombre del TipoVia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Sigla defaults to "" when the row has no value.
        /// </summary>
        private string _Sigla = "";
        /// <summary>
        /// Sigla del TipoVia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Sigla")]
        public string Sigla
        {
            get { return this._Sigla; }
            set { this._Sigla = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset FechaBaja.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del TipoVia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// The list starts empty, not null, and has no column mapping, so it is filled separately
        /// from TIPOVIAUSO.
        /// </summary>
        private List<EntTipoViaUsoModel> _TipoVias = new List<EntTipoViaUsoModel>();
        /// <summary>
        /// Propiedad que indica infromacion sobre TipoVias.
        /// Pertenece a la tabla TIPOVIAUSO.
        /// </summary>
        [DataMember]
        public List<EntTipoViaUsoModel> TipoVias
        {
            get { return this._TipoVias; }
            set { this._TipoVias = value; }
        }

        #endregion
    }
}
