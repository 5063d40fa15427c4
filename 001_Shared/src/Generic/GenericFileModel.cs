/*
 * A file attached to an entity that adds nothing to GenericModel; its protected constructor
 * restores the inherited Field properties when deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Generic.ModeledBusiness
{
    /// <summary>A file attached to an entity (document services).</summary>
    [Serializable]
    [DataContract]
    public class GenericFileModel : GenericModel
    {
        public GenericFileModel()
        {
        }

        protected GenericFileModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
