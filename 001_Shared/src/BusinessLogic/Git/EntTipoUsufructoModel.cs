/*
 * Holds one usufruct-type record as serializable properties: Id, Nombre and FechaBaja, mapped to
 * columns by DataTableColumnAssignation. It also holds an unmapped list of
 * EntTipoUsufructoRegionModel rows. It implements IDocumentacion and has the same shape as
 * EntTipoSucesionModel.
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
    public class EntTipoUsufructoModel : IDocumentacion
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
        /// FechaBaja defaults to DateTime.MinValue because a DateTime field cannot hold null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The list is created empty, so the getter returns a list on a new instance. The setter
        /// stores whatever list it is given, or null.
        /// </summary>
        private List<EntTipoUsufructoRegionModel> _TipoUsufructoRegiones = new List<EntTipoUsufructoRegionModel>();

        [DataMember()]
        public List<EntTipoUsufructoRegionModel> TipoUsufructoRegiones
        {
            get { return _TipoUsufructoRegiones; }
            set { _TipoUsufructoRegiones = value; }
        }        

        #region - Constructores -

        public EntTipoUsufructoModel():
            base()
            
	    {
        }

        #endregion
    }
}
