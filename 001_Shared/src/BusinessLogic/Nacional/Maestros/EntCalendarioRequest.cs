/*
 * Carries a calendar request that holds one required date, bound to column CALFECHA of table
 * DGTCALNDR, with GenericModel handling serialization in both directions.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Security.Permissions;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCalendarioRequest : GenericModel
    {
        Field _Fecha = new Field("CALFECHA", DbType.DateTime, TipoTablaBD.DGTCALNDR, "Fecha", false, true, true, true);
        public EntCalendarioRequest()
        {

        }
        public EntCalendarioRequest(SerializationInfo info, StreamingContext context)
        {
            // Fills _Fecha from the serialized data through the base class; the field initializer
            // has already created the Field before this body runs.
            base.SetSerializedValues(info, this);
        }

        [DataMember, RequiredFieldValidator, DateFormatValidator]
        public Field Fecha { get => _Fecha; set => _Fecha = value; }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// Downcast that throws InvalidCastException when o is another GenericModel type; a null o
        /// returns null.
        /// </summary>
        public EntCalendarioRequest CastBaseType(GenericModel o)
        {
            return (EntCalendarioRequest)o;
        }

        public GenericModel CastToBaseType(EntCalendarioRequest o)
        {
            return (GenericModel)o;
        }
    }
}
