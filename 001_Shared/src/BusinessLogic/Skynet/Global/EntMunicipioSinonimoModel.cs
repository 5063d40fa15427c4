/*
 * Plain data carrier for one municipality synonym row. DataTableColumnAssignation ties each
 * property to the result column of the same name, and DataMember exposes it for data-contract
 * serialization. Fields start at 0, an empty string and DateTime.MinValue, so reading an unfilled
 * object never yields null for Nombre or FechaBaja.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntMunicipioSinonimoModel
    {
        
        private int _Id = 0;
        
        private int _IdMunicipio = 0;
        
        private string _Nombre = "";
        
        private DateTime _FechaBaja = DateTime.MinValue;
        
        public EntMunicipioSinonimoModel()
        {
        }
        
        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        
        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
