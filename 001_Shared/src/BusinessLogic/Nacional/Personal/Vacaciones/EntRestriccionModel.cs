/*
 * Plain serializable carrier for one restriction. Codigo and Nombre are filled from columns
 * VCRCODIGO and VCRNOMBRE. The list of day entries has no column mapping, so it is filled
 * separately.
 */
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [System.Serializable]
    [DataContract]
    public class EntRestriccionModel
    {
        private int _Codigo = 0;
        private string _Nombre = "";
        /// <summary>
        /// Starts as an empty list rather than null. The setter stores whatever list it is given,
        /// including null.
        /// </summary>
        private List<EntRestriccionDiasModel> _RestriccionDias = new List<EntRestriccionDiasModel>();

        [DataTableColumnAssignation("VCRCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("VCRNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public List<EntRestriccionDiasModel> RestriccionDias
        {
            get { return _RestriccionDias; }
            set { _RestriccionDias = value; }
        }
    }
}
