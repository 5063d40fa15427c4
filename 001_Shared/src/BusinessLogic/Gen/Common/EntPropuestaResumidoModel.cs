/*
 * Carries a condensed proposal as a data contract: two integer ids, a nested EntPersonaModel, two
 * nested EntDireccionModel objects where EntPropuestaModel keeps flat name and address columns,
 * and the Lineas, Descuentos and Suplidos lists. It has no logic. Every member is a plain get/set
 * pair marked [DataMember], so DataContractSerializer writes all eight, and [Serializable] lets
 * binary formatters copy the private fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen.Common{
    [DataContract]
    [Serializable]
    public class EntPropuestaResumidoModel {
        #region Propiedades
        /// <summary>
        /// The ids default to 0 and the three nested objects to null, so a new instance has no
        /// taxpayer or addresses until they are assigned, and readers must check them for null.
        /// </summary>
        private int _IdUnidadOperativa = 0;
        private int _IdTipo = 0;
        private EntPersonaModel _SujetoPasivo = null;
        private EntDireccionModel _DireccionSujetoPasivo = null;
        private EntDireccionModel _DireccionFiscalSujetoPasivo = null;
        /// <summary>
        /// The lists start empty only when the object is built with new. DataContractSerializer
        /// does not run field initializers, so a payload that leaves a list out comes back with it
        /// null.
        /// </summary>
        private List<EntLineaPropuestaModel> _Lineas = new List<EntLineaPropuestaModel>();
        private List<EntPropuestaDescuentoModel> _Descuentos = new List<EntPropuestaDescuentoModel>();
        private List<EntPropuestaSuplidoModel> _Suplidos = new List<EntPropuestaSuplidoModel>();

        [DataMember]
        public int IdUnidadOperativa {
            get {
                return _IdUnidadOperativa;
            }
            set {
                _IdUnidadOperativa = value;
            }
        }
        [DataMember]
        public int IdTipo {
            get {
                return _IdTipo;
            }
            set {
                _IdTipo = value;
            }
        }
        [DataMember]
        public EntPersonaModel SujetoPasivo {
            get {
                return _SujetoPasivo;
            }
            set {
                _SujetoPasivo = value;
            }
        }
        [DataMember]
        public EntDireccionModel DireccionSujetoPasivo {
            get {
                return _DireccionSujetoPasivo;
            }
            set {
                _DireccionSujetoPasivo = value;
            }
        }
        [DataMember]
        public EntDireccionModel DireccionFiscalSujetoPasivo {
            get {
                return _DireccionFiscalSujetoPasivo;
            }
            set {
                _DireccionFiscalSujetoPasivo = value;
            }
        }
        /// <summary>
        /// The getter hands out the live list, so callers add to it in place. The setter swaps the
        /// reference and accepts null.
        /// </summary>
        [DataMember]
        public List<EntLineaPropuestaModel> Lineas {
            get {
                return _Lineas;
            }
            set {
                _Lineas = value;
            }
        }
        [DataMember]
        public List<EntPropuestaDescuentoModel> Descuentos {
            get {
                return _Descuentos;
            }
            set {
                _Descuentos = value;
            }
        }
        [DataMember]
        public List<EntPropuestaSuplidoModel> Suplidos {
            get {
                return _Suplidos;
            }
            set {
                _Suplidos = value;
            }
        }
        #endregion
    }
}
