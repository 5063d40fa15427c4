/*
 * Carries an uploaded Excel file as raw bytes together with the list of EntValidacionRCModel
 * references it holds. The class is marked for both data-contract and binary serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Soa
{
    [DataContract, Serializable]
    public class EntLoteValidacionRCModel
    {
        byte[] _Excel = null;
        [DataMember]
        public byte[] Excel
        {
            get { return _Excel; }
            set { _Excel = value; }
        }

        /// <summary>
        /// Starts as an empty list, so a new instance can be added to at once, but the setter can
        /// still replace it with null.
        /// </summary>
        List<EntValidacionRCModel> _Referencias = new List<EntValidacionRCModel>();
        [DataMember]
        public List<EntValidacionRCModel> Referencias
        {
            get { return _Referencias; }
            set { _Referencias = value; }
        }
    }
}
