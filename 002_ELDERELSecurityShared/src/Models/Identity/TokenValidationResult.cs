/*
 * Result of validating a token: the claims, the JWT or reference token, and error text with a
 * flag.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Claims;

namespace ELDEREL.Security.Shared.Models.Identity
{
    public class TokenValidationResult
    {
        public IEnumerable<Claim> Claims { get; set; }
        public string Jwt { get; set; }
        public Token ReferenceToken { get; set; }

        public string Error { get; set; }
        public bool IsError { get; set; }
    }
}
