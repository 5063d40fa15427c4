/*
 * Holds one acquisition-concept record as plain serializable properties: Id, Nombre, an integer
 * EsUsufructo, FechaBaja, and a list of EntConceptoAdquisicionRegionModel rows. Each scalar
 * property carries a DataTableColumnAssignation naming its source column. The region list is
 * marked only as a DataMember and has no column assignation, so it is not tied to any single
 * column of the record.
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
    public class EntConceptoAdquisicionModel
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
        /// EsUsufructo is stored as an int rather than a bool, and it starts at 0.
        /// </summary>
        private int _EsUsufructo = 0;

        [DataMember, DataTableColumnAssignation("EsUsufructo")]
        public int EsUsufructo
        {
            get { return _EsUsufructo; }
            set { _EsUsufructo = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset FechaBaja reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The list starts empty, so the getter returns a usable list on a new instance. The setter
        /// replaces it with whatever it is given, including null.
        /// </summary>
        private List<EntConceptoAdquisicionRegionModel> _ConceptoAdquisicionRegiones = new List<EntConceptoAdquisicionRegionModel>();

        [DataMember()]
        public List<EntConceptoAdquisicionRegionModel> ConceptoAdquisicionRegiones
        {
            get { return _ConceptoAdquisicionRegiones; }
            set { _ConceptoAdquisicionRegiones = value; }
        }        

        #region - Constructores -

        public EntConceptoAdquisicionModel():
            base()
            
	    {
        }

        #endregion
    }
}
