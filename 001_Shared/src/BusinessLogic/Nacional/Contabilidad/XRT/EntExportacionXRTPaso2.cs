/*
 * Carries the n19 and n34 model lists as one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract]
    public class EntExportacionXRTPaso2
    {
        /// <summary>
        /// DataContractSerializer skips this constructor, so a list missing from the payload stays
        /// null.
        /// </summary>
        public EntExportacionXRTPaso2()
        {
            n19 = new List<EntXRTN19Model>();
            n34 = new List<EntXRTN34Model>();
        }

        [DataMember]
        public List<EntXRTN19Model> n19 { get; set; }

        [DataMember]
        public List<EntXRTN34Model> n34 { get; set; }
    }
}
