/*
 * Carries one PDGBPIFIN record as typed values: its code, its name and an integer
 * EsCreditoComercial value, each property tagged with the FIN* column it pairs with. A fresh
 * instance exposes 0 and an empty string until values are assigned.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable]
    [DataContract]
    public class EntFinalidadeModel
    {
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _EsCreditoComercial = 0;

        public EntFinalidadeModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("FINCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FINNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FINESCRCM")]
        public int EsCreditoComercial
        {
            get { return _EsCreditoComercial; }
            set { _EsCreditoComercial = value; }
        }
    }
}
