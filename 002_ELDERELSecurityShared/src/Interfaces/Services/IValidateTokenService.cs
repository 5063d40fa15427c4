/*
 * Contract for validating a JWT access token, with an optional lifetime given in seconds.
 */
using ELDEREL.Security.Shared.Models.Identity;

namespace ELDEREL.Security.Shared.Interfaces.Services
{
    public interface IValidateTokenService
    {
        TokenValidationResult ValidateJwtAccessTokenAsync(string jwt, int? lifetimeseconds = null);
    }
}
