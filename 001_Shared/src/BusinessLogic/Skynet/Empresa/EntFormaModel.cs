/*
 * Plain data carrier for a Forma row; each property names its source column through
 * DataTableColumnAssignation and is serialized through DataMember, with FechaBaja starting at
 * DateTime.MinValue, Id at 0 and Nombre empty until assigned.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntFormaModel
    {
        private int _Id = 0;
        private string _Nombre = "";
        private DateTime _FechaBaja = DateTime.MinValue;

        public EntFormaModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
