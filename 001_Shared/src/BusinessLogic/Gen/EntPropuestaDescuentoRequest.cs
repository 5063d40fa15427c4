/*
 * Describes the columns of the PropuestaDescuento table for the Generic.ModeledBusiness layer, one
 * column per property. Each property holds a Field built from a "Table.Column" name, a DbType, the
 * table enum value, a display label and six boolean flags. Validation attributes on the properties
 * declare the checks for each column. The column set matches EntPropuestaDescuentoModel one for
 * one.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen{
    #region Request
    [DataContract]
    [Serializable]
    public class EntPropuestaDescuentoRequest : Generic.ModeledBusiness.GenericModel {
        /// <summary>
        /// C# runs the field initializers below before this base() call, so every Field already
        /// exists when the GenericModel constructor runs.
        /// </summary>
        public EntPropuestaDescuentoRequest() : base() {
        }
        #region Propiedades
        /// <summary>
        /// Id is the only Field whose first four flags are true and the only property with no
        /// validation attribute. IdPropuesta sets just the fourth flag, and the other three set
        /// none.
        /// </summary>
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("PropuestaDescuento.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.PropuestaDescuento, "Id", true, true, true, true, false, false);
        private Generic.ModeledBusiness.Field _IdPropuesta = new Generic.ModeledBusiness.Field("PropuestaDescuento.IdPropuesta", DbType.Int32, Shared.Tipos.TipoTablaBD.PropuestaDescuento, "Id Propuesta", false, false, false, true, false, false);
        private Generic.ModeledBusiness.Field _Porcentaje = new Generic.ModeledBusiness.Field("PropuestaDescuento.Porcentaje", DbType.Decimal, Shared.Tipos.TipoTablaBD.PropuestaDescuento, "Porcentaje", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _ImporteFijo = new Generic.ModeledBusiness.Field("PropuestaDescuento.ImporteFijo", DbType.Decimal, Shared.Tipos.TipoTablaBD.PropuestaDescuento, "Importe Fijo", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("PropuestaDescuento.Descripcion", DbType.String, Shared.Tipos.TipoTablaBD.PropuestaDescuento, "Descripción", false, false, false, false, false, false);

        /// <summary>
        /// Each setter replaces the whole Field, so assigning a new one drops the name, DbType,
        /// label and flags set by the initializer.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Id {
            set {
                _Id = value;
            }
            get {
                return _Id;
            }
        }
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field IdPropuesta {
            set {
                _IdPropuesta = value;
            }
            get {
                return _IdPropuesta;
            }
        }
        /// <summary>
        /// Porcentaje is the only column with a declared range, 0 to 100. ImporteFijo is marked
        /// numeric with no bound.
        /// </summary>
        [Generic.Validation.RangeValidator(0, 100)]
        [Generic.Validation.IsNumericValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field Porcentaje {
            set {
                _Porcentaje = value;
            }
            get {
                return _Porcentaje;
            }
        }
        [Generic.Validation.IsNumericValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field ImporteFijo {
            set {
                _ImporteFijo = value;
            }
            get {
                return _ImporteFijo;
            }
        }
        /// <summary>
        /// The declared length limit for Descripcion is 100. EntPropuestaDescuentoModel itself
        /// stores a string of any length.
        /// </summary>
        [Generic.Validation.StringLengthValidator(100)]
        [DataMember]
        public Generic.ModeledBusiness.Field Descripcion {
            set {
                _Descripcion = value;
            }
            get {
                return _Descripcion;
            }
        }
        #endregion
    }
    #endregion
}
