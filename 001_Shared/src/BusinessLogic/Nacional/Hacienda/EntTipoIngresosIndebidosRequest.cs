/*
 * Describes table DGTTIPINI as two GenericModel Field objects matching the columns of
 * EntTipoIngresosIndebidosModel, with no relations added since both columns live in that one
 * table.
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
    public class EntTipoIngresosIndebidosRequest : GenericModel
    {
        #region Fields
        /// <summary>
        /// Only Codigo passes the six boolean flags; Descripcion uses the shorter Field
        /// constructor.
        /// </summary>
        private Field _Codigo = new Field("TIICODIGO", DbType.Int32, TipoTablaBD.DGTTIPINI, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("TIIDESCRI", DbType.String, TipoTablaBD.DGTTIPINI, "Descripción");
        #endregion

        #region "Constructors"
        public EntTipoIngresosIndebidosRequest()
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
        /// Descripcion is required and limited to 100 by StringLengthValidator, half the 200
        /// allowed for Descripcion in EntMedioPagoRequest.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(100)]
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
