/*
 * Carries the search filters a Norvalia bank sends, as ten Field-typed properties on a
 * GenericModel. Each backing field starts as a new Field, so a freshly built request has no null
 * filters, and each property is a DataMember. The protected deserialization constructor does not
 * read values itself. It passes the SerializationInfo and the object to the base class's
 * SetSerializedValues.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Security.Policy;

namespace Shared.BusinessLogic.Web.Clientes.Norvalia
{
    /// <summary>
    /// Search filters a Norvalia bank sends to list its cases. Each filter is a Field object rather
    /// than a plain value.
    /// </summary>
    [DataContract, Serializable()]
    public class EntNorvaliaRequest: GenericModel
    {
        /// <summary>
        /// Delegacion, CodigoProcedencia and CodigoOficina have the same names and types as in the
        /// DraraTia request, so code handling these three filters can be shared.
        /// </summary>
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

        /// <summary>
        /// Zone and territorial filters exist only here, not in the DraraTia request, so the two
        /// request types can't be swapped.
        /// </summary>
        Field _CodigoZona = new Field();
        [DataMember]
        public Field CodigoZona
        {
            get { return _CodigoZona; }
            set { _CodigoZona = value; }
        }

        Field _CodigoTerritorial = new Field();
        [DataMember]
        public Field CodigoTerritorial
        {
            get { return _CodigoTerritorial; }
            set { _CodigoTerritorial = value; }
        }

        /// <summary>
        /// The filters from here on also match the DraraTia request one for one, including
        /// FechaEscritura being a Field rather than a DateTime.
        /// </summary>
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
        /// The field initialisers have already given each of the ten filters its own new Field
        /// before this body runs.
        /// </summary>
        public EntNorvaliaRequest() : base() { }

        /// <summary>
        /// This constructor matches the ISerializable deserialization signature and implicitly
        /// calls the base parameterless constructor first. Filters therefore start as new Field
        /// instances until SetSerializedValues fills this object from info.
        /// </summary>
        protected EntNorvaliaRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }
    }
}
