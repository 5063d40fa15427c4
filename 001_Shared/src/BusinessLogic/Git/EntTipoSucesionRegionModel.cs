/*
 * Carries one region row for a succession type. It holds its own id, the ids of the succession
 * type, autonomous community and province, ReferenciaExterna, FechaBaja, and the display names of
 * the community, province and type. Every property is a DataMember mapped by
 * DataTableColumnAssignation. The name mappings match the aliases declared in
 * EntTipoSucesionRegionRequest, such as "ComunidadAutonoma.Nombre AS ComunidadAutonoma". Instances
 * make up EntTipoSucesionModel.TipoSucesionRegiones.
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
    public class EntTipoSucesionRegionModel
    {
        private int _Id = 0;
        private int _IdTipoSucesion = 0;
        private int _IdComunidadAutonoma = 0;
        /// <summary>
        /// This is a plain int defaulting to 0, unlike the int? IdProvincia of the other region
        /// models, so it has no null state.
        /// </summary>
        private int _IdProvincia = 0;

        private string _ReferenciaExterna = "";
        private  DateTime _FechaBaja = DateTime.MinValue;

        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _TipoSucesion = "";

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, DataTableColumnAssignation("IdTipoSucesion")]
        public int IdTipoSucesion
        {
            get { return _IdTipoSucesion; }
            set { _IdTipoSucesion = value; }
        }

        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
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
        /// This is mapped to "TipoSucesion", the alias that EntTipoSucesionRegionRequest gives to
        /// TipoSucesion.Nombre. The usufruct and acquisition region models, by contrast, map their
        /// type name to "Nombre".
        /// </summary>
        [DataMember, DataTableColumnAssignation("TipoSucesion")]
        public string TipoSucesion
        {
            get { return _TipoSucesion; }
            set { _TipoSucesion = value; }
        }
    
    
    
    }
}
