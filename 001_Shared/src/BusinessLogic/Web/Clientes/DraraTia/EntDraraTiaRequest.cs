/*
 * Carries the search filters a DraraTia bank sends, as eight Field-typed properties on a
 * GenericModel. Each backing field is initialised to a new Field, so a freshly built request has
 * no null filters, and each property is a DataMember. A protected deserialization constructor does
 * not read values itself. It hands the SerializationInfo and the object to the base class's
 * SetSerializedValues.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Security.Policy;

namespace Shared.BusinessLogic.Web.Clientes.DraraTia
{
    /// <summary>
    /// Search filters a DraraTia bank sends to list its cases. They match the Norvalia request
    /// except for the zone and territorial filters.
    /// </summary>
    [DataContract, Serializable()]
    public class EntDraraTiaRequest : GenericModel
    {
        Field _Delegacion = new Field();
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        Field _CodigoProcedencia = new Field();
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        Field _CodigoOficina = new Field();
        [DataMember]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        Field _NumeroExpediente = new Field();
        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        Field _NumeroPropuesta = new Field();
        [DataMember]
        public Field NumeroPropuesta
        {
            get { return _NumeroPropuesta; }
            set { _NumeroPropuesta = value; }
        }

        Field _NombreCliente = new Field();
        [DataMember]
        public Field NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        /// <summary>
        /// FechaEscritura is a Field like the other filters, not a DateTime.
        /// </summary>
        Field _FechaEscritura = new Field();
        [DataMember]
        public Field FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        Field _Notario = new Field();
        [DataMember]
        public Field Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// By the time this body runs, the field initialisers have already given every filter its
        /// own new Field instance.
        /// </summary>
        public EntDraraTiaRequest() : base() { }

        /// <summary>
        /// This constructor matches the signature used for ISerializable deserialization. The field
        /// initialisers run first, then the base class's parameterless constructor, which is called
        /// implicitly. SetSerializedValues then receives this object and fills it from info.
        /// </summary>
        protected EntDraraTiaRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
    }
}
