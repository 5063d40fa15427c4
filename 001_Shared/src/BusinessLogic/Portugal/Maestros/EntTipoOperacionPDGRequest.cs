/*
 * Describes table PDGTIPOPE for the GenericModel framework. It holds three Fields with their
 * DbTypes and labels, exposed as properties that carry validators. A protected constructor
 * restores the Fields from SerializationInfo through base.SetSerializedValues.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [Serializable()]
    [DataContract]
    public class EntTipoOperacionPDGRequest : GenericModel
    {
        #region Constructores
        public EntTipoOperacionPDGRequest()
            : base()
        { }

        protected EntTipoOperacionPDGRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
        #endregion

        #region Atributos BBDD

        private Field _Codigo = new Field("TOPCODIGO", System.Data.DbType.Int32, "PDGTIPOPE", "Código", false, true, true, true);

        private Field _Delegacion = new Field("TOPDELEGA", System.Data.DbType.String, "PDGTIPOPE", "Delegación", false, true, false, true);

        private Field _TipoOperacion = new Field("TOPNOMBRE", System.Data.DbType.String, "PDGTIPOPE", "Tipo Operación", false, false, false, true);
        #endregion

        #region Propiedades GET SET

        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Codigo must be numeric but is not required. Only Delegacion carries
        /// RequiredFieldValidator.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Maps TOPNOMBRE, the column the Model class exposes as Nombre, with a length attribute of
        /// 150.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }
        #endregion
    }
}
