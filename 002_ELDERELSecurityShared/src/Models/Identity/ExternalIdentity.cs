/*
 * Identity from an external provider: the provider, the ID there, and its claims.
 */
using System.Collections.Generic;
using System.Security.Claims;

namespace ELDEREL.Security.Shared.Models.Identity
{
    public class ExternalIdentity
    {
        public IdentityProvider Provider { get; set; }
        public string ProviderId { get; set; }
        public IEnumerable<Claim> Claims { get; set; }
    }
}
