/*
 * Plain data object for one SubEstadoGestion record: DataTableColumnAssignation maps Id,
 * IdEstadoGestion and Nombre to same-named table columns, and DataMember puts them in the data
 * contract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoSubEstadoGestionModel
    {
        private int _Id = 0;

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdEstadoGestion = 0;
        [DataTableColumnAssignation("IdEstadoGestion")]
        [DataMember]
        public int IdEstadoGestion
        {
            get { return _IdEstadoGestion; }
            set { _IdEstadoGestion = value; }
        }

        private string _Nombre = "";
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// MultiSeleccion has neither attribute, so it stays out of the data contract and column
        /// mapping and defaults to false.
        /// </summary>
        private bool _Multiseleccion = false;

        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
    }
}
