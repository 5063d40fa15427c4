/*
 * Describes the same two columns as Field objects built on GenericModel, each recording its column
 * name, DbType, table type and six flags.
 */
namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia {
    using Generic.ModeledBusiness;
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class EntCasoNaturalezaDORNETECSolvenciaRequest:GenericModel {
        /// <summary>
        /// Both fields use the same table type and differ only in their first four flags, all true
        /// for CODIGO and all false for DESCRIPCION.
        /// </summary>
        private Field _CODIGO       = new Field(  "CODIGO", DbType.String, Tipos.TipoTablaBD.BBVACASONATURALEZA, "CODIGO", true, true, true, true, false, false);
        private Field _DESCRIPCION   = new Field(  "DESCRIPCION", DbType.String, Tipos.TipoTablaBD.BBVACASONATURALEZA, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// Every new request starts with the inherited HasFiles and Auditar set to false.
        /// </summary>
        public EntCasoNaturalezaDORNETECSolvenciaRequest() {
            HasFiles = false;
            Auditar = false;
        }
        [DataTableColumnAssignation("CODIGO")]
        [DataMember]
        public Field CODIGO {
            get {
                return _CODIGO;
            }
            set {
                _CODIGO = value;
            }
        }

        [DataTableColumnAssignation("DESCRIPCION")]
        [DataMember]
        public Field DESCRIPCION {
            get {
                return _DESCRIPCION;
            }
            set {
                _DESCRIPCION = value;
            }
        }
        
    }
}
