/*
 * Describes table PDGCONTACT for the GenericModel framework. Each private Field names a column,
 * its DbType, the table and a label, and the public properties attach the validators. The
 * protected SerializationInfo constructor restores the Field values through
 * base.SetSerializedValues during deserialization.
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
    public class EntContactoPDGRequest : GenericModel
    {

        #region Constructores
        public EntContactoPDGRequest()
            : base()
        { }

        protected EntContactoPDGRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
        #endregion

        #region Atributos BBDD
        /// <summary>
        /// Codigo has no validator attribute, while the branch and the procedencia code below are
        /// both required.
        /// </summary>
        private Field _Codigo = new Field("CONID", System.Data.DbType.Int32, "PDGCONTACT", "Código", false, true, true, true);

        private Field _Delegacion = new Field("CONDELEGA", System.Data.DbType.String, "PDGCONTACT", "Delegación", false, true, false, true);

        private Field _CodigoProcedencia = new Field("CONIDPROC", System.Data.DbType.Int32, "PDGCONTACT", "Procedencia", false, true, false, true);

        private Field _Nombre = new Field("CONNOMBRE", System.Data.DbType.String, "PDGCONTACT", "Nombre", false, false, false, false);

        private Field _PasswordWeb = new Field("CONPWDWEB", System.Data.DbType.String, "PDGCONTACT", "Password Web", false, false, false, false);
        #endregion

        #region Propiedades GET SET
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Branch code: required, with a length attribute of 3, and tagged IsBranchProperty.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Nombre and PasswordWeb carry only length attributes (80 and 8) and no
        /// RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [StringLengthValidator(8)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }
        #endregion

    }
}
