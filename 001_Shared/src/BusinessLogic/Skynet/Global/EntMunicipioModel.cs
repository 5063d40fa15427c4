/*
 * Plain data carrier for one municipality row, filled from a result table whose column names are
 * given by DataTableColumnAssignation. Synonym and ordinance child lists are held alongside but
 * have no column mapping. Unset values keep their initial values: 0 for the ids, empty strings for
 * the texts and DateTime.MinValue for FechaBaja.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract()]
    public class EntMunicipioModel : IDocumentacion
    {
        #region "Campos"
        private int _Id = 0;

        private int _IdProvincia = 0;


        private string _Nombre = "";

        private string _CodigoIne = "";

        private DateTime _FechaBaja = DateTime.MinValue;
      
        //Campos resultantes de consulta

        private string _Provincia = "";

        /// <summary>
        /// Both lists start empty rather than null; nothing in this class fills them from the row.
        /// </summary>
        private List<EntMunicipioSinonimoModel> _Sinonimos = new List<EntMunicipioSinonimoModel>();
        private List<EntMunicipioOrdenanzaModel> _Ordenanzas = new List<EntMunicipioOrdenanzaModel>();
        #endregion

        #region "Constructores"
        public EntMunicipioModel() { }
        #endregion

        #region "Propiedades"
        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        [DataTableColumnAssignation("IdProvincia")]
        [DataMember()]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        /// <summary>
        /// The property is CodigoIne but the mapped column is CodigoINE, the name
        /// EntMunicipioRequest selects.
        /// </summary>
        [DataTableColumnAssignation("CodigoINE")]
        [DataMember()]
        public string CodigoIne
        {
            get { return _CodigoIne; }
            set { _CodigoIne = value; }
        }

        /// <summary>
        /// Maps NOMProvincia, the alias EntMunicipioRequest gives Provincia.Nombre, so a result set
        /// from that request fills this property.
        /// </summary>
        [DataTableColumnAssignation("NOMProvincia")]
        [DataMember()]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember()]
        public List<EntMunicipioSinonimoModel> Sinonimos
        {
            get { return _Sinonimos; }
            set { _Sinonimos = value; }
        }

        [DataMember()]
        public List<EntMunicipioOrdenanzaModel> Ordenanzas
        {
            get { return _Ordenanzas; }
            set { _Ordenanzas = value; }
        }
        #endregion

    }
}
