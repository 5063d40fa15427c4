using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: REGISTROZONAREGISTRO
	/// Campos: Id, IdZonaRegistro, IdRegistro, FechaBaja, Registro, Numero y TipoRegistro.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntRegistroZonaRegistroModel
    {

        #region Campos del objeto

        #region Constructores

        public EntRegistroZonaRegistroModel() { }

        #endregion

        /// <summary>
        /// Every int here defaults to 0 when the row gives no value, so 0 also means the value is
        /// missing.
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
        /// IdZonaRegistro and IdRegistro are non-nullable, so a null column in the row cannot be
        /// told apart from 0.
        /// </summary>
        private int _IdZonaRegistro = 0;
        /// <summary>
        /// IdZonaRegistro del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdZonaRegistro")]
        public int IdZonaRegistro
        {
            get { return this._IdZonaRegistro; }
            set { this._IdZonaRegistro = value; }
        }

        private int _IdRegistro = 0;
        /// <summary>
        /// IdRegistro del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdRegistro")]
        public int IdRegistro
        {
            get { return this._IdRegistro; }
            set { this._IdRegistro = value; }
        }

        /// <summary>
        /// Numero comes from column "Numero" and defaults to 0.
        /// </summary>
        private int _Numero = 0;
        /// <summary>
        /// Numero del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public int Numero
        {
            get { return this._Numero; }
            set { this._Numero = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset FechaBaja.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Registro and TipoRegistro default to "" rather than null when not mapped.
        /// </summary>
        private string _Registro = "";
        /// <summary>
        /// Registro del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Registro")]
        public string Registro
        {
            get { return this._Registro; }
            set { this._Registro = value; }
        }

        private string _TipoRegistro = "";
        /// <summary>
        /// TipoRegistro del RegistroZonaRegistro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoRegistro")]
        public string TipoRegistro
        {
            get { return this._TipoRegistro; }
            set { this._TipoRegistro = value; }
        }
        #endregion
    }
}
