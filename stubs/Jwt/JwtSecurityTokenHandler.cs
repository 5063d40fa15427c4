// Stand-in for the JWT 1.x handler API (System.IdentityModel.Tokens.JwtSecurityTokenHandler and its
// TokenValidationParameters), which NuGet no longer serves (only 5.x and newer, with another API).
// Only the members ValidateTokenService calls. ValidateToken does the real checks: an RS256 signature
// verified with the public key of the X509 certificate in SigningToken, the issuer, the audience and
// the lifetime (nbf/exp, with Configuration.MaxClockSkew of leeway), and returns the payload's claims.
// See README "Stand-ins".
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Script.Serialization;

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
            if (string.IsNullOrEmpty(jwt)) throw new ArgumentNullException("jwt");
            if (validationParameters == null) throw new ArgumentNullException("validationParameters");

            string[] parts = jwt.Split('.');
            if (parts.Length != 3) throw new SecurityTokenValidationException("The JWT is not in compact form (header.payload.signature).");

            var serializer = new JavaScriptSerializer();
            Dictionary<string, object> header;
            Dictionary<string, object> payload;
            byte[] signature;
            try
            {
                header = serializer.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(Base64UrlDecode(parts[0])));
                payload = serializer.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(Base64UrlDecode(parts[1])));
                signature = Base64UrlDecode(parts[2]);
            }
            catch (Exception ex)
            {
                throw new SecurityTokenValidationException("The JWT could not be read: " + ex.Message, ex);
            }

            // Signature: RS256 with the signing certificate's public key.
            object alg;
            // Only RS256 is accepted here; any other "alg" is rejected before the signature is
            // checked. The real JWT handler also validates HMAC-signed tokens such as HS256
            // against a symmetric signing token.
            if (!header.TryGetValue("alg", out alg) || !"RS256".Equals(alg as string, StringComparison.Ordinal))
                throw new SecurityTokenValidationException("Unsupported JWT signature algorithm: " + alg);
            X509SecurityToken signingToken = validationParameters.SigningToken as X509SecurityToken;
            if (signingToken == null || signingToken.Certificate == null)
                throw new SecurityTokenValidationException("No X509 signing token to verify the JWT signature with.");
            RSA rsa = signingToken.Certificate.GetRSAPublicKey();
            byte[] signedBytes = Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]);
            if (rsa == null || !rsa.VerifyData(signedBytes, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                throw new SecurityTokenValidationException("JWT signature validation failed.");

            // Issuer.
            string issuer = payload.ContainsKey("iss") ? payload["iss"] as string : null;
            if (!string.IsNullOrEmpty(validationParameters.ValidIssuer) && !string.Equals(issuer, validationParameters.ValidIssuer, StringComparison.Ordinal))
                throw new SecurityTokenValidationException("JWT issuer '" + issuer + "' is not valid.");

            // Audience: "aud" is a string or an array of strings.
            if (!string.IsNullOrEmpty(validationParameters.AllowedAudience))
            {
                bool audienceOk = false;
                object aud;
                if (payload.TryGetValue("aud", out aud))
                {
                    foreach (object a in AsValues(aud))
                    {
                        if (string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), validationParameters.AllowedAudience, StringComparison.Ordinal)) audienceOk = true;
                    }
                }
                if (!audienceOk) throw new SecurityTokenValidationException("JWT audience is not allowed.");
            }

            // Lifetime: nbf and exp (seconds since the epoch), each with the configured clock skew.
            TimeSpan skew = Configuration != null ? Configuration.MaxClockSkew : SecurityTokenHandlerConfiguration.DefaultMaxClockSkew;
            DateTime now = DateTime.UtcNow;
            DateTime? notBefore = ReadTime(payload, "nbf");
            DateTime? expires = ReadTime(payload, "exp");
            if (notBefore.HasValue && now + skew < notBefore.Value)
                throw new SecurityTokenValidationException("JWT is not yet valid (nbf " + notBefore.Value.ToString("o") + ").");
            if (expires.HasValue && now - skew >= expires.Value)
                throw new SecurityTokenValidationException("JWT has expired (exp " + expires.Value.ToString("o") + ").");

            var claims = new List<Claim>();
            foreach (KeyValuePair<string, object> item in payload)
            {
                foreach (object value in AsValues(item.Value))
                {
                    claims.Add(new Claim(item.Key, Convert.ToString(value, CultureInfo.InvariantCulture), ClaimValueTypes.String, issuer ?? ClaimsIdentity.DefaultIssuer));
                }
            }
            return new ClaimsPrincipal(new ClaimsIdentity(claims, "Federation"));
        }

        private static IEnumerable AsValues(object value)
        {
            if (value is string || !(value is IEnumerable)) return new[] { value };
            return (IEnumerable)value;
        }

        private static DateTime? ReadTime(Dictionary<string, object> payload, string name)
        {
            object value;
            if (!payload.TryGetValue(name, out value) || value == null) return null;
            try
            {
                double seconds = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
            }
            catch (Exception ex)
            {
                throw new SecurityTokenValidationException("JWT claim '" + name + "' is not a time.", ex);
            }
        }

        private static byte[] Base64UrlDecode(string text)
        {
            string s = text.Replace('-', '+').Replace('_', '/');
            switch (s.Length % 4)
            {
                case 2: s += "=="; break;
                case 3: s += "="; break;
            }
            return Convert.FromBase64String(s);
        }
    }
}
