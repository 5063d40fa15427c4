/*
 * Validates a JWT access token against a fixed issuer and audience, using the certificate from
 * Manager.CertificateService as the signing key. On success it returns the token's claims together
 * with the raw token. On a validation failure it logs the message and returns an error result with
 * "invalid_token" instead of throwing. The method runs synchronously.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.Web;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models.Identity;

namespace ELDEREL.Security.Shared.Services.Identity
{
    public class ValidateTokenService : ELDEREL.Security.Shared.Interfaces.Services.IValidateTokenService
    {
        public TokenValidationResult ValidateJwtAccessTokenAsync(string jwt, int? lifetimeseconds = null)
        {
            var jwtSecurityTokenHandler = new JwtSecurityTokenHandler();

            jwtSecurityTokenHandler.Configuration = new SecurityTokenHandlerConfiguration();
            jwtSecurityTokenHandler.Configuration.CertificateValidationMode = X509CertificateValidationMode.None;
            jwtSecurityTokenHandler.Configuration.CertificateValidator = X509CertificateValidator.None;
            if (lifetimeseconds.HasValue)
            {
                // lifetimeseconds sets the allowed clock skew, not the token lifetime: 60
                // tolerates a one-minute difference in the expiry and not-before checks.
                jwtSecurityTokenHandler.Configuration.MaxClockSkew = new TimeSpan(0, 0, lifetimeseconds.Value);
            }

            // GetIdentityCertificate runs before the try, so a missing certificate throws to the
            // caller instead of producing an invalid result.
            var validationParameters = new TokenValidationParameters
            {
                ValidIssuer = "https://identity.example",
                SigningToken = new X509SecurityToken(Manager.CertificateService.GetIdentityCertificate()),
                AllowedAudience = string.Format("{0}/resources", "https://identity.example"),
            };

            try
            {
                ClaimsPrincipal claimsPrincipal = jwtSecurityTokenHandler.ValidateToken(jwt, validationParameters);

                MutexLogger.Log("JWT access token validatio successful", "ValidateTokenService");

                return new TokenValidationResult()
                {
                    Claims = claimsPrincipal.Claims,
                    Jwt = jwt
                };
            }
            catch (Exception ex)
            {
                MutexLogger.Log("JWT token validation error: " + ex.Message, "ValidateTokenService");

                return Invalid("invalid_token");
            }
        }

        /// <summary>
        /// Builds the failure result; Claims and Jwt stay unset.
        /// </summary>
        TokenValidationResult Invalid(string error)
        {
            return new TokenValidationResult()
            {
                IsError = true,
                Error = error
            };
        }
    }
}
