/*
 * Reads user details from a claims dictionary: each property looks up a fixed key and returns its
 * value as text, or null when the dictionary is null or lacks the key.
 */
using System.Collections.Generic;

namespace ELDEREL.Security.Shared.Models.Identity
{
    public class User
    {
        private Dictionary<string, object> _claims;


        public string SubjectId
        {
            get
            {
                return GetClaim("sub");
            }
        }

        public string ClientId
        {
            get
            {
                return GetClaim("client_id");
            }
        }

        public string ClientGroupAD
        {
            get
            {

                return GetClaim("role");
            }
        }

        public User(Dictionary<string, object> claims)
        {
            _claims = claims;
        }

        private string GetClaim(string claimname) {
            if (_claims != null && _claims.ContainsKey(claimname)) {
                // Values of any type become text through ToString, so a numeric claim 42 returns
                // "42".
                return _claims[claimname].ToString();
            }

            return null;
        }

    }
}
