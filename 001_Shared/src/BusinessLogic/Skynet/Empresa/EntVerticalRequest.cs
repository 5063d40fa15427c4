/*
 * Describes the Vertical table to GenericModel as three Fields: Id, Nombre and FechaBaja. Nombre
 * is required and limited to 50 characters. The constructor turns off file handling and turns on
 * auditing for the request, Nombre and FechaBaja.
 */
namespace Shared.BusinessLogic.Skynet.Empresa {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Generic.ModeledBusiness;
    using Generic.Validation;

    #region EntVerticalRequest
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class EntVerticalRequest : GenericModel {

        #region Propiedades

        Field _Id = new Field("Vertical.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.Vertical, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }

        /// <summary>
        /// Nombre uses the shorter Field overload, as Nombre does in the TipoFacturacionBelralor
        /// request. The limit here is 50 rather than 100.
        /// </summary>
        Field _Nombre = new Field("Vertical.Nombre", DbType.String, Shared.Tipos.TipoTablaBD.Vertical, "Nombre", false, false, false, true);
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Nombre {
            get {
                return _Nombre;
            }
            set {
                _Nombre = value;
            }
        }

        Field _FechaBaja = new Field("Vertical.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.Vertical, "FechaBaja", false, false, false, false, false, false);
        [DataMember]
        public Field FechaBaja {
            get {
                return _FechaBaja;
            }
            set {
                _FechaBaja = value;
            }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntVerticalRequest() {

            // HasFiles is set to false. Auditing is turned on for the request and for Nombre and
            // FechaBaja, but not for Id.
            HasFiles = false;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

        }
        #endregion

    }//fin Clase EntVerticalRequest
    #endregion
}
