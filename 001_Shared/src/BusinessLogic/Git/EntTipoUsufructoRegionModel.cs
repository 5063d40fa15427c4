/*
 * Carries one region row that ties a usufruct type to an autonomous community and an optional
 * province, with ReferenciaExterna, FechaBaja and the display names of the community, province and
 * type. Every property is a DataMember mapped by DataTableColumnAssignation, and instances form
 * EntTipoUsufructoModel.TipoUsufructoRegiones. Its layout matches
 * EntConceptoAdquisicionRegionModel field for field, with the usufruct type in place of the
 * acquisition concept.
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
    public class EntTipoUsufructoRegionModel
    {
        private  int _Id = 0;
        private  int _IdTipoUsufructo = 0;
        private  int _IdComunidadAutonoma = 0;
        /// <summary>
        /// This is nullable and null by default, so a row without a province stays distinguishable
        /// from a province id of 0.
        /// </summary>
        private  int? _IdProvincia = null;

        private  string _ReferenciaExterna = "";
        private  DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// The three name strings start empty rather than null.
        /// </summary>
        private  string _ComunidadAutonoma = "";
        private  string _Provincia = "";
        private  string _TipoUsufructo = "";

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, DataTableColumnAssignation("IdTipoUsufructo")]
        public int IdTipoUsufructo
        {
            get { return _IdTipoUsufructo; }
            set { _IdTipoUsufructo = value; }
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
        /// TipoUsufructo is assigned from a column named "Nombre", not "TipoUsufructo", so it takes
        /// the Nombre column of whatever result fills it.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nombre")]
        public string TipoUsufructo
        {
            get { return _TipoUsufructo; }
            set { _TipoUsufructo = value; }
        }
    
    
    
    }
}
