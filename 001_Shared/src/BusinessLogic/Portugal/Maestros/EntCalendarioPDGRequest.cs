/*
 * GenericModel counterpart of EntCalendarioPDGModel for table PDGCALNDR. Each column is a Field
 * with its DbType, table and label, and the properties add the validators. GetObjectData hands the
 * object to base.Serialize, and the SerializationInfo constructor rebuilds it through
 * base.SetSerializedValues.
 */
using System;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [DataContract]
    public class EntCalendarioPDGRequest : GenericModel
    {
        #region Constructores
        public EntCalendarioPDGRequest()
            : base()
        { }

        public EntCalendarioPDGRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
        #endregion

        #region Convertir BaseType
        /// <summary>
        /// A direct cast: a null argument comes back as null, and a GenericModel of any other
        /// subtype throws InvalidCastException.
        /// </summary>
        public EntCalendarioPDGRequest CastBaseType(GenericModel o)
        {
            return (EntCalendarioPDGRequest)o;
        }
        /// <summary>
        /// No conversion takes place because the class already derives from GenericModel. This is
        /// the implicit upcast written out.
        /// </summary>
        public GenericModel CastToBaseType(EntCalendarioPDGRequest o)
        {
            return o;
        }
        #endregion

        #region Atributos BBDD
        private Field _Delegacion = new Field("CALDELEGA", DbType.String, "PDGCALNDR", "Delegación", false, true, false, false);

        private Field _Fecha = new Field("CALFECHA", DbType.DateTime, "PDGCALNDR", "Fecha", false, true, false, false);
        #endregion

        #region Propiedades Get Set
        /// <summary>
        /// Branch code, tagged IsBranchProperty, with a length attribute of 3.
        /// </summary>
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        #endregion

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }
    }
}
