using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: GRUPOPARAMETRO
	/// Campos: Id, Nombre y MultiSeleccion.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoParametroModel
    {

        #region Campos del objeto

        #region Constructores

        /// <summary>
        /// Id and Nombre are auto-properties, so Nombre starts null unless it is mapped.
        /// </summary>
        public EntGrupoParametroModel() { }

        #endregion

        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Nombre del GrupoParametro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        /// <summary>
        /// MultiSeleccion has no column mapping and stays false unless something sets it.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// MultiSeleccion del GrupoParametro.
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
