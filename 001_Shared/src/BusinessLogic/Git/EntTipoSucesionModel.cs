/*
 * Holds one succession-type record as serializable properties: Id, Nombre and FechaBaja, each
 * mapped to a column by DataTableColumnAssignation. It also holds a list of
 * EntTipoSucesionRegionModel rows with no column mapping. It implements IDocumentacion, as
 * EntTipoSucesionRequest does.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Utils;
using Generic.Validation;
using Generic.ConfigFileLibrary;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntTipoSucesionModel : IDocumentacion
    {

        private int _Id = 0;

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Nombre = "";

        [DataMember, DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        /// <summary>
        /// An unset FechaBaja reads as DateTime.MinValue, since a DateTime cannot be null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The list is initialised empty, so a new instance exposes a list rather than null until a
        /// caller assigns something else.
        /// </summary>
        private List<EntTipoSucesionRegionModel> _TipoSucesionRegiones = new List<EntTipoSucesionRegionModel>();

        [DataMember()]
        public List<EntTipoSucesionRegionModel> TipoSucesionRegiones
        {
            get { return _TipoSucesionRegiones; }
            set { _TipoSucesionRegiones = value; }
        }        

        #region - Constructores -

        public EntTipoSucesionModel():
            base()
            
	    {
        }

        #endregion
    }
}
