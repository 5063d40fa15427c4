/*
 * Describes table PDGPROCED for the GenericModel framework, with one Field per column and
 * validators on the properties. GetObjectData passes the object to base.Serialize, and the
 * protected SerializationInfo constructor restores it through base.SetSerializedValues.
 * CastBaseType turns a GenericModel reference back into this type.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [DataContract]
    public class EntProcedenciaPDGRequest: GenericModel
    {
        #region Constructores
        public EntProcedenciaPDGRequest()
            : base()
        { }

        protected EntProcedenciaPDGRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
        #endregion

        #region Atributos BBDD
        private Field _Delegacion = new Field("PRODELEGA", System.Data.DbType.String, "PDGPROCED", "Delegación", false, true, false, true);

        /// <summary>
        /// Codigo carries no validator attribute. Delegacion is the only property with
        /// RequiredFieldValidator.
        /// </summary>
        private Field _Codigo = new Field("PROCODIGO", System.Data.DbType.Int32, "PDGPROCED", "Código", false, true, true, true);

        private Field _Nombre = new Field("PRONOMBRE", System.Data.DbType.String, "PDGPROCED", "Nombre", false, false, false, false);

        private Field _Abreviatura = new Field("PROABREV", System.Data.DbType.String, "PDGPROCED", "Abreviatura", false, false, false, false);

        private Field _NIF = new Field("PROFISNIF", System.Data.DbType.String, "PDGPROCED", "NIF", false, false, false, false);

        private Field _PasswordWeb = new Field("PROPWDWEB", System.Data.DbType.String, "PDGPROCED", "Password Web", false, false, false, false);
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

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Length attributes: Nombre 100, Abreviatura 4, NIF 30, PasswordWeb 10. None of these is
        /// required.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [StringLengthValidator(4)]
        [DataMember]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [StringLengthValidator(30)]
        [DataMember]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }
        #endregion 

        /// <summary>
        /// Demands SerializationFormatter permission from callers before the Field values are
        /// written into info.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// A direct cast: null returns null, and any other GenericModel subtype throws
        /// InvalidCastException.
        /// </summary>
        public EntProcedenciaPDGRequest CastBaseType(GenericModel o)
        {
            return (EntProcedenciaPDGRequest)o;
        }
    }
}
