/*
 * Describes a scope by name, display name and description, with flags for required, emphasized and
 * OpenID scopes, plus the claims it carries.
 */
using System.Collections.Generic;

namespace ELDEREL.Security.Shared.Models.Identity
{
    public class Scope
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }

        public bool Required { get; set; }
        public bool Emphasize { get; set; }

        public bool IsOpenIdScope { get; set; }

        public IEnumerable<ScopeClaim> Claims { get; set; }
    }
}
