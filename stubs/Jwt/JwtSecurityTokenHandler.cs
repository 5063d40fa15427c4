// Stand-in for the JWT 1.x handler API (System.IdentityModel.Tokens.JwtSecurityTokenHandler),
// which NuGet no longer serves. Only the members ValidateTokenService calls. See README "Stand-ins".
using System.IdentityModel.Tokens;
using System.Security.Claims;

namespace System.IdentityModel.Tokens
{
    public class TokenValidationParameters
    {
        public string ValidIssuer { get; set; }
        public SecurityToken SigningToken { get; set; }
        public string AllowedAudience { get; set; }
    }

    public class JwtSecurityTokenHandler
    {
        public SecurityTokenHandlerConfiguration Configuration { get; set; }

        public ClaimsPrincipal ValidateToken(string jwt, TokenValidationParameters validationParameters)
        {
            throw new NotImplementedException("written by the Security part");
        }
    }
}
