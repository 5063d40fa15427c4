/*
 * Holds twelve string values as a data contract, with no behavior beyond get/set pairs over
 * private fields. Each value begins as an empty string when the object is built with new. Every
 * property is a [DataMember], so all of them take part in data-contract serialization, and the
 * setters store what they receive, null included.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Comun;
using Shared.Tipos;
using Generic.Connector;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Only the [DataMember] properties form the contract for DataContractSerializer, while
    /// [Serializable] lets field-copying formatters take the private fields directly.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCartaMorosidadModel
    {
        #region variables privadas
        /// <summary>
        /// Empty-string starts let a caller build output from an untouched instance without null
        /// checks, but they apply only to instances made with new.
        /// </summary>
        private string _NombreDeudor = "";
        private string _DireccionDeudor = "";
        private string _PoblacionDeudor = "";
        /// <summary>
        /// TelMovilGestor, TelFijoGestor and ExtensionGestor are plain strings, so any leading
        /// zeros, spaces or symbols are kept exactly as assigned, and nothing validates their
        /// content.
        /// </summary>
        private string _TelMovilGestor = "";
        private string _TelFijoGestor = "";
        private string _FirmaGestor = "";
        private string _EmailGestor = "";
        private string _ExtensionGestor = "";
        private string _NombreGestor = "";
        private string _CiudadDelegacion = "";
        private string _DireccionDelegacion = "";
        private string _Procedencia = "";
        #endregion

        /// <summary>
        /// Empty constructor; DataContractSerializer skips it and the field initializers, so
        /// members absent from a payload arrive as null.
        /// </summary>
        public EntCartaMorosidadModel() { }

        #region propiedades
        [DataMember]
        public string NombreDeudor
        {
            get
            {
                return _NombreDeudor;
            }
            set
            {
                _NombreDeudor = value;
            }
        }

        [DataMember]
        public string DireccionDeudor
        {
            get
            {
                return _DireccionDeudor;
            }
            set
            {
                _DireccionDeudor = value;
            }
        }

        [DataMember]
        public string PoblacionDeudor
        {
            get
            {
                return _PoblacionDeudor;
            }
            set
            {
                _PoblacionDeudor = value;
            }
        }

        [DataMember]
        public string TelMovilGestor
        {
            get
            {
                return _TelMovilGestor;
            }
            set
            {
                _TelMovilGestor = value;
            }
        }

        [DataMember]
        public string TelFijoGestor
        {
            get
            {
                return _TelFijoGestor;
            }
            set
            {
                _TelFijoGestor = value;
            }
        }

        [DataMember]
        public string FirmaGestor
        {
            get
            {
                return _FirmaGestor;
            }
            set
            {
                _FirmaGestor = value;
            }
        }

        [DataMember]
        public string EmailGestor
        {
            get
            {
                return _EmailGestor;
            }
            set
            {
                _EmailGestor = value;
            }
        }

        [DataMember]
        public string CiudadDelegacion
        {
            get
            {
                return _CiudadDelegacion;
            }
            set
            {
                _CiudadDelegacion = value;
            }
        }

        [DataMember]
        public string DireccionDelegacion
        {
            get
            {
                return _DireccionDelegacion;
            }
            set
            {
                _DireccionDelegacion = value;
            }
        }

        [DataMember]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        /// <summary>
        /// Declared after Procedencia although its backing field sits earlier. Declaration order
        /// has no effect on the wire, where members without an Order are written alphabetically.
        /// </summary>
        [DataMember]
        public string NombreGestor
        {
            get
            {
                return _NombreGestor;
            }
            set
            {
                _NombreGestor = value;
            }
        }

        /// <summary>
        /// Renaming this or any other property changes its data-contract name, since no Name is
        /// given in [DataMember].
        /// </summary>
        [DataMember]
        public string ExtensionGestor
        {
            get
            {
                return _ExtensionGestor;
            }
            set
            {
                _ExtensionGestor = value;
            }
        }

        #endregion
    }
}
