/*
 * Holds one row with the EBS* columns described by EntSepaBicRequest, and
 * DataTableColumnAssignation ties each property to its column. Unlike the other model classes
 * here, it inherits GenericModel. Its strings start empty and its code starts at 0.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
    [Serializable]
    [DataContract]
    public class EntSepaBicModel : GenericModel
    {
        private int _Codigo = 0;
        [DataTableColumnAssignation("EBSCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private string _Entidad = "";
        [DataMember]
        [DataTableColumnAssignation("EBSCODENT")]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        private string _CodigoBic = "";
        [DataTableColumnAssignation("EBSCODBIC")]
        [DataMember]
        public string CodigoBic
        {
            get { return _CodigoBic; }
            set { _CodigoBic = value; }
        }


    }
}
