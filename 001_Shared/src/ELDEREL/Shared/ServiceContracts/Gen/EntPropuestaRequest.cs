using System;
using System.Runtime.Serialization;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// Request (values and filter) of IServicePropuesta, whose model is
    /// Shared.BusinessLogic.Gen.EntPropuestaModel. Nothing reads a field of it, so it carries
    /// only what GenericModel gives every request.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPropuestaRequest : Generic.ModeledBusiness.GenericModel
    {
        public EntPropuestaRequest() : base()
        {
        }

        protected EntPropuestaRequest(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
