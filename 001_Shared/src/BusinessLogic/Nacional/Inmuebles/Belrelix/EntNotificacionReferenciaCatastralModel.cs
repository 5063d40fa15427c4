/*
 * Holds one record pairing a ReferenciaCatastral with an IdentificadorActivoEspecial, an error
 * code and description, a CodigoAccion, a CodigoInmueble and a Seleccionado flag. It uses plain
 * get/set properties over private fields with no logic between them. Unlike
 * EntLogFicherosBelrelixModel, it has no column-mapping attributes, only DataMember entries.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntNotificacionReferenciaCatastralModel
    {
        
        #region Declaraciones

        private long _IdentificadorActivoEspecial = 0;
        /// <summary>
        /// The codes are strings, so their text is kept verbatim. They start empty and the setters
        /// accept null.
        /// </summary>
        private String _CodigoError = "";
        private String _DescripcionError = "";
        private String _CodigoAccion = "";
        private String _ReferenciaCatastral = "";
        /// <summary>
        /// An int, while IdentificadorActivoEspecial is a long. The two identifiers have different
        /// ranges.
        /// </summary>
        private int _CodigoInmueble = 0;
        /// <summary>
        /// Starts false. Because it is an ordinary DataMember, a selection set on one side travels
        /// with the serialized record.
        /// </summary>
        private Boolean _Seleccionado = false;

        #endregion

        #region Propiedades

        [System.Runtime.Serialization.DataMember]
        public long IdentificadorActivoEspecial
        {
            get
            {
                return _IdentificadorActivoEspecial;
            }
            set
            {
                _IdentificadorActivoEspecial = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String CodigoError
        {
            get
            {
                return _CodigoError;
            }
            set
            {
                _CodigoError = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String DescripcionError
        {
            get
            {
                return _DescripcionError;
            }
            set
            {
                _DescripcionError = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String CodigoAccion
        {
            get
            {
                return _CodigoAccion;
            }
            set
            {
                _CodigoAccion = value;
            }
        }

        /// <summary>
        /// No format or length check. Any string, including null, is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String ReferenciaCatastral
        {
            get
            {
                return _ReferenciaCatastral;
            }
            set
            {
                _ReferenciaCatastral = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int CodigoInmueble
        {
            get
            {
                return _CodigoInmueble;
            }
            set
            {
                _CodigoInmueble = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public Boolean Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }

        #endregion

    }
}
