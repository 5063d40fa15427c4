using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: TIPOJUZGADO
	/// Campos: Id, Nombre y FechaBaja.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoJuzgadoModel
    {

        #region Campos del objeto

        #region Constructores

        public EntTipoJuzgadoModel() { }

        #endregion

        /// <summary>
        /// Id defaults to 0 when the row supplies none.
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

        private string _Nombre = "";
        /// <summary>
        /// Nombre del TipoJuzgado.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// DateTime.MinValue stands for an unset FechaBaja, because this DateTime is not nullable.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del TipoJuzgado.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// MultiSeleccion has no DataTableColumnAssignation, so it stays false unless code outside
        /// the column mapping sets it.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// MultiSeleccion del TipoJuzgado.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return this._MultiSeleccion; }
            set { this._MultiSeleccion = value; }
        }
        #endregion
    }
}
