/*
 * Holds one record of two text values, CODIGO and DESCRIPCION, as a serializable data contract,
 * with each property mapped to the data table column of the same name.
 */
namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia {
    using Generic;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class EntCasoNaturalezaDORNETECSolvenciaModel {
        /// <summary>
        /// Both backing fields start as empty strings, so a new instance reads back "" rather than
        /// null until set.
        /// </summary>
        private string _CODIGO = "";
        private string _DESCRIPCION = "";

        public EntCasoNaturalezaDORNETECSolvenciaModel() {
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CODIGO")]
        [DataMember]
        public string CODIGO {
            get {
                return _CODIGO;
            }
            set {
                _CODIGO = value;
            }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("DESCRIPCION")]
        [DataMember]
        public string DESCRIPCION {
            get {
                return _DESCRIPCION;
            }
            set {
                _DESCRIPCION = value;
            }
        }
        
	}
}
