using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: TIPOFISCALIDAD
	/// Campos: Id, Nombre, FechaBaja y SubtiposFiscalidad.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoFiscalidadModel
    {

        #region Campos del objeto

        #region Constructores

        public EntTipoFiscalidadModel() { }

        #endregion

        /// <summary>
        /// Id defaults to 0 when no row value is assigned.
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
        /// Nombre del TipoFiscalidad.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// DateTime.MinValue is the default when no FechaBaja is assigned, since a DateTime cannot
        /// be null here.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del TipoFiscalidad.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// The list starts empty rather than null, so callers can add subtypes without checking
        /// first, unless a setter or deserializer replaces it.
        /// </summary>
        private List<EntSubtipoFiscalidadModel> _SubtiposFiscalidad = new List<EntSubtipoFiscalidadModel>();
        /// <summary>
        /// Propiedad que indica infromacion sobre SubTiposFisicalidad.
        /// Pertenece a la tabla SUBTIPOFISCALIDAD.
        /// </summary>
        [DataMember]
        public List<EntSubtipoFiscalidadModel> SubtiposFiscalidad
        {
            // SubtiposFiscalidad has no DataTableColumnAssignation, so it is filled separately
            // from the TIPOFISCALIDAD columns.
            get { return this._SubtiposFiscalidad; }
            set { this._SubtiposFiscalidad = value; }
        }

        #endregion
    }
}
