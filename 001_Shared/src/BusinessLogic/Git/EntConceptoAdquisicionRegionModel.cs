/*
 * Carries one region row that links an acquisition concept to an autonomous community and,
 * optionally, a province, along with the display names of all three. The ids, ReferenciaExterna
 * and FechaBaja come from the row's own columns. ComunidadAutonoma, Provincia and
 * ConceptoAdquisicion hold names, each mapped to a column by DataTableColumnAssignation. Instances
 * are the elements of EntConceptoAdquisicionModel.ConceptoAdquisicionRegiones.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Utils;
using Generic.Validation;
using Generic.ConfigFileLibrary;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntConceptoAdquisicionRegionModel
    {
        private  int _Id = 0;
        private  int _IdConceptoAdquisicion = 0;
        private  int _IdComunidadAutonoma = 0;
        /// <summary>
        /// This is nullable, so a row with no province keeps null here instead of 0, whereas
        /// IdComunidadAutonoma is a plain int.
        /// </summary>
        private  int? _IdProvincia = null;

        private  string _ReferenciaExterna = "";
        private  DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// The three name fields start as empty strings, so reading one before it is set never
        /// yields null.
        /// </summary>
        private  string _ComunidadAutonoma = "";
        private  string _Provincia = "";
        private  string _ConceptoAdquisicion = "";

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, DataTableColumnAssignation("IdConceptoAdquisicion")]
        public int IdConceptoAdquisicion
        {
            get { return _IdConceptoAdquisicion; }
            set { _IdConceptoAdquisicion = value; }
        }

        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember, DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// The property is named ConceptoAdquisicion, but its column assignation is "Nombre", so it
        /// takes whatever column of that name the source holds.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nombre")]
        public string ConceptoAdquisicion
        {
            get { return _ConceptoAdquisicion; }
            set { _ConceptoAdquisicion = value; }
        }
    
    
    
    }
}
