/*
 * Extends GenericIdentity with the user name and a list of AD group names, both exposed as
 * DataMember properties.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Runtime.Serialization;

namespace Shared.Security.Identity
{
    [Serializable]
    [DataContract]
    public class ElderelIdentity : GenericIdentity
    {
        private String mADUser;
        private List<String> mADGroupsAccess;

        [DataMember]
        public String User { get { return mADUser; } set { mADUser = value; } }

        [DataMember]
        public List<String> ADGroups { get { return mADGroupsAccess; } set { mADGroupsAccess = value; } }

        /// <summary>
        /// pUser becomes both the base identity's name and User, while pADGroups is kept as the
        /// same list object, not a copy.
        /// </summary>
        public ElderelIdentity(String pUser, List<String> pADGroups) : base(pUser)
        {
            User = pUser;
            ADGroups = pADGroups;
        }
    }
}
