/*
 * Describes the same observation record as EntSolicitudFirmaObservacionModel, but as
 * GenericModel-based Field objects. Each Field carries a column string, a DbType, the shared
 * string DGTSFIOBS, a label and four flags, and three of the properties also have validation
 * attributes.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Clase que representa SolicitudFirmaObservacion
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntSolicitudFirmaObservacionRequest : GenericModel
    {

        /// <summary>
        /// The column strings match those on EntSolicitudFirmaObservacionModel. All four booleans
        /// are true only for Codigo; CodigoSolicitudFirma has the last two true, and the remaining
        /// fields pass false for all four.
        /// </summary>
        private Field _Codigo = new Field("SOBCODIGO", System.Data.DbType.Int32, "DGTSFIOBS", "Código", true, true, true, true);

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }

            set { _Codigo = value; }
        }
        private Field _CodigoSolicitudFirma = new Field("SOBCODSFI", System.Data.DbType.Int32, "DGTSFIOBS", "Código Solicitud Firma", false, false, true, true);

        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoSolicitudFirma
        {
            get { return _CodigoSolicitudFirma; }

            set { _CodigoSolicitudFirma = value; }
        }
        private Field _Fecha = new Field("SOBFECSOB", System.Data.DbType.DateTime, "DGTSFIOBS", "Fecha", false, false, false, false);

        [DataMember()]
        [DateFormatValidator()]
        public Field Fecha
        {
            get { return _Fecha; }

            set { _Fecha = value; }
        }

        private Field _Descripcion = new Field("SOBDESCRI", System.Data.DbType.String, "DGTSFIOBS", "Descripción", false, false, false, false);

        [DataMember()]
        [StringLengthValidator(200)]
        public Field Descripcion
        {
            get { return _Descripcion; }

            set { _Descripcion = value; }
        }
        private Field _CodigoUsuario = new Field("SOBCODUSU", System.Data.DbType.Int32, "DGTSFIOBS", "Código Usuario", false, false, false, false);

        [DataMember()]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }

            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Declaring the serialization constructor removes the implicit parameterless one, so this
        /// empty constructor is needed for plain construction with new.
        /// </summary>
        public EntSolicitudFirmaObservacionRequest() { }
        /// <summary>
        /// This is the constructor signature used to rebuild an ISerializable object. Field
        /// initializers have already created the default Field objects before the body runs, and
        /// SetSerializedValues then fills this instance from info.
        /// </summary>
        public EntSolicitudFirmaObservacionRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }
    }
}
