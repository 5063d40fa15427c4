using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para el envío de datos.
	/// Tabla: ZONANOTARIA
	/// Campos: Id, Nombre, Tipo, IdProvincia, IdMunicipio, FechaBaja, Provincia, Municipio, MultiSeleccion y Notarias.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntZonaNotariaModel : IDocumentacion
    {

        #region Campos del objeto

        #region Constructores

        /// <summary>
        /// This model implements IDocumentacion, unlike the other models in this set.
        /// </summary>
        public EntZonaNotariaModel() { }

        #endregion

        /// <summary>
        /// Int fields default to 0 when the row gives no value.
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
        /// Nombre del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Tipo is a plain int with no meaning defined here; it defaults to 0.
        /// </summary>
        private int _Tipo = 0;
        /// <summary>
        /// Tipo del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Tipo")]
        public int Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

        /// <summary>
        /// IdProvincia is non-nullable, so a zone always carries a province id; 0 means none was
        /// mapped.
        /// </summary>
        private int _IdProvincia = 0;
        /// <summary>
        /// IdProvincia del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return this._IdProvincia; }
            set { this._IdProvincia = value; }
        }

        /// <summary>
        /// IdMunicipio is nullable, so a zone may have no municipality; null is distinct from 0
        /// here.
        /// </summary>
        private int? _IdMunicipio = null;
        /// <summary>
        /// IdMunicipio del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return this._IdMunicipio; }
            set { this._IdMunicipio = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset FechaBaja.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Provincia and Municipio are display names read from the row and default to "". Municipio
        /// stays "" when IdMunicipio is null.
        /// </summary>
        private string _Provincia = "";
        /// <summary>
        /// Provincia del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        private string _Municipio = "";
        /// <summary>
        /// Municipio del ZonaNotaria.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }

        /// <summary>
        /// MultiSeleccion has no column mapping and stays false unless set.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// MultiSeleccion del ZonaNotaria.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return this._MultiSeleccion; }
            set { this._MultiSeleccion = value; }
        }

        /// <summary>
        /// The list starts empty, not null, and is filled from NOTARIAZONANOTARIA outside the
        /// column mapping.
        /// </summary>
        private List<EntNotariaZonaNotariaModel> _Notarias = new List<EntNotariaZonaNotariaModel>();
        /// <summary>
        /// Propiedad que indica informacion sobe notarias.
        /// Pertenece a la tabla NOTARIAZONANOTARIA.
        /// </summary>
        [DataMember]
        public List<EntNotariaZonaNotariaModel> Notarias
        {
            get { return this._Notarias; }
            set { this._Notarias = value; }
        }

        #endregion
    }
}
