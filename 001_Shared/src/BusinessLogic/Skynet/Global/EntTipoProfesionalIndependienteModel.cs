using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: TIPOPROFESIONALINDEPENDIENTE
	/// Campos: Id, Nombre y FechaBaja.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoProfesionalIndependienteModel
    {

        #region Campos del objeto

        #region Constructores

        /// <summary>
        /// Id and Nombre are auto-properties, so Nombre starts null instead of "" as in the other
        /// models.
        /// </summary>
        public EntTipoProfesionalIndependienteModel() { }

        #endregion

        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Nombre del TipoProfesionalIndependiente.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        /// <summary>
        /// DateTime.MinValue stands for an unset FechaBaja.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del TipoProfesionalIndependiente.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }
        #endregion
    }
}
