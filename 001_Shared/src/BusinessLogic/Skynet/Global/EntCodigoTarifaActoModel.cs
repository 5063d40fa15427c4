/*
 * Plain data carrier for one row that links a tariff code to an act. Each property pairs
 * DataMember, for serialization, with DataTableColumnAssignation naming its source column, which
 * here always equals the property name. Unset numbers stay 0 and Acto stays the empty string
 * rather than null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaActoModel
    {
        private int _Id = 0;
        private int _IdCodigoTarifa = 0;
        private int _IdActo = 0;
        private string _Acto = "";


        public EntCodigoTarifaActoModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdCodigoTarifa")]
        public int IdCodigoTarifa
        {
            get { return _IdCodigoTarifa; }
            set { _IdCodigoTarifa = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdActo")]
        public int IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Acto")]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

    }
}
