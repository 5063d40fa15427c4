/*
 * Models one discount row of a proposal as a data contract. Each property is tagged through
 * DataTableColumnAssignation with a column name equal to its own name. Id and IdPropuesta default
 * to 0, and Descripcion to an empty string.
 */
using System;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen{
    [DataContract]
    [Serializable]
    public class EntPropuestaDescuentoModel {
        #region Propiedades
        private int _Id = 0;
        private int _IdPropuesta = 0;
        /// <summary>
        /// Porcentaje and ImporteFijo are nullable, so null means no value was given. Both may be
        /// set at once, since nothing in this class picks one over the other.
        /// </summary>
        private decimal? _Porcentaje = null;
        private decimal? _ImporteFijo = null;
        private string _Descripcion = "";

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdPropuesta")]
        public int IdPropuesta {
            get {
                return _IdPropuesta;
            }
            set {
                _IdPropuesta = value;
            }
        }
        /// <summary>
        /// No range is enforced here. Any decimal, including negatives or values above 100, is
        /// stored as given. The 0 to 100 range is declared only on EntPropuestaDescuentoRequest.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Porcentaje")]
        public decimal? Porcentaje {
            get {
                return _Porcentaje;
            }
            set {
                _Porcentaje = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("ImporteFijo")]
        public decimal? ImporteFijo {
            get {
                return _ImporteFijo;
            }
            set {
                _ImporteFijo = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Descripcion")]
        public string Descripcion {
            get {
                return _Descripcion;
            }
            set {
                _Descripcion = value;
            }
        }
        #endregion
    }
}
