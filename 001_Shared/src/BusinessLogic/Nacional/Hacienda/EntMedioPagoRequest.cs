/*
 * Describes the same two columns as EntMedioPagoModel, but as GenericModel Field objects that each
 * carry a column name, DbType, table DGTMEDPAG and a label, with validation declared on the
 * properties.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntMedioPagoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with the six extra boolean flags; Descripcion uses the
        /// shorter constructor form.
        /// </summary>
        private Field _Codigo = new Field("MPACODIGO", DbType.Int32, TipoTablaBD.DGTMEDPAG, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("MPADESCRI", DbType.String, TipoTablaBD.DGTMEDPAG, "Descripción");

        #region "Constructors"
        public EntMedioPagoRequest()
        { }
        #endregion "Constructors"

        #region "Properties"
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Only Descripcion is validated: RequiredFieldValidator plus a 200 limit from
        /// StringLengthValidator.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(200)]
        public Field Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }
        #endregion "Properties"
    }
}
