/*
 * Carries one island row. Each property is tagged as a data-contract member and with its source
 * column: ISL-prefixed columns for the island, plus PRONOMBRE for the province name. Backing
 * fields start at 0 or an empty string rather than null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntIslaModel
    {
        private int _Codigo = 0;
        private string _NombreIsla = "";
        private string _CodigoProvincia = "";
        private string _Provincia = "";

        public EntIslaModel()
        {

        }
        [DataMember]
        [DataTableColumnAssignation("ISLCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }
        [DataTableColumnAssignation("ISLNOMBRE")]
        [DataMember]
        public string NombreIsla { get => _NombreIsla; set => _NombreIsla = value; }
        [DataMember]
        [DataTableColumnAssignation("ISLCODPRO")]
        public string CodigoProvincia { get => _CodigoProvincia; set => _CodigoProvincia = value; }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia { get => _Provincia; set => _Provincia = value; }
    }
}
