/*
 * Validates RS256 access tokens through Manager.ValidateTokenService against a throwaway RSA
 * certificate. IdentityCertificateFixture runs once for the test class: it has openssl make the
 * key and a self-signed certificate, installs the public certificate in the machine stores and the
 * Mono trust folder, and keeps the private key plus an unrelated key for signing. Each test's
 * constructor clears the Manager services and sets PublicSerialIdentity to the certificate's
 * serial. The Jwt helper then builds and signs tokens by hand, changing one claim or the key for
 * each failure case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using ELDEREL.Security.Shared;
using ELDEREL.Security.Shared.Models.Identity;
using ELDEREL.Security.Shared.Services;
using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>
    /// A self-signed identity certificate made with openssl and installed in the machine store
    /// (LocalMachine\My, Mono's /usr/share/.mono/certs/My), with its private key kept to sign tokens.
    /// CertificateService looks it up with validOnly: true, so the certificate is also trusted on this
    /// machine: Mono checks that with its BoringSSL chain, whose machine trust store is
    /// .mono/new-certs/Trust (hashed PEM files), besides LocalMachine\Root. The PKCS#12 uses the SHA1/3DES
    /// encryption Mono can import (not OpenSSL 3's default AES).
    /// </summary>
    public sealed class IdentityCertificateFixture : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per fixture keeps the key and PKCS#12 files apart from other runs;
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "securitylib-cert-" + Guid.NewGuid().ToString("N"));
        private readonly string _btlsTrustFile;
        public X509Certificate2 Certificate { get; private set; }
        /// <summary>
        /// Private key read from the PKCS#12, loaded Exportable; tokens signed with it verify
        /// against Certificate.
        /// </summary>
        public RSA SigningKey { get; private set; }
        /// <summary>
        /// An independent 2048-bit key whose signatures the certificate cannot verify.
        /// </summary>
        public RSA ForeignKey { get; private set; }

        public IdentityCertificateFixture()
        {
            Directory.CreateDirectory(_dir);
            string key = Path.Combine(_dir, "key.pem"), cert = Path.Combine(_dir, "cert.pem"), pfx = Path.Combine(_dir, "cert.pfx");
            // The GUID in the common name gives each run a distinct subject, and so a distinct
            // subject hash for the Trust file name, which File.Copy below will not overwrite.
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -sha256 -days 2 -subj /CN=securitylib-identity-" + Guid.NewGuid().ToString("N") + " -keyout " + key + " -out " + cert);
            OpenSsl("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:test -inkey " + key + " -in " + cert + " -out " + pfx);
            var withKey = new X509Certificate2(pfx, "test", X509KeyStorageFlags.Exportable);
            SigningKey = (RSA)withKey.PrivateKey;
            ForeignKey = new RSACryptoServiceProvider(2048);
            // Re-imported from the DER export, so the copy put in the machine stores holds only
            // the public certificate, not the private key.
            Certificate = new X509Certificate2(withKey.Export(X509ContentType.Cert));

            Change(StoreName.My, (store, c) => store.Add(c));
            Change(StoreName.Root, (store, c) => store.Add(c));
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            // x509 -hash prints the subject-name hash in hex; the file is named that hash plus .0,
            // the index among certificates sharing the hash.
            _btlsTrustFile = Path.Combine(trust, OpenSsl("x509 -hash -noout -in " + cert).Trim() + ".0");
            File.Copy(cert, _btlsTrustFile, false);
        }

        /// <summary>
        /// Removes the public certificate from both stores; the file and folder deletes swallow any
        /// error, so leftovers cannot fail teardown.
        /// </summary>
        public void Dispose()
        {
            Change(StoreName.My, (store, c) => store.Remove(c));
            Change(StoreName.Root, (store, c) => store.Remove(c));
            try { File.Delete(_btlsTrustFile); } catch (Exception) { }
            try { Directory.Delete(_dir, true); } catch (Exception) { }
        }

        /// <summary>
        /// Opens the LocalMachine store read-write, which needs rights to change machine
        /// certificates, applies the add or remove to Certificate, then closes it.
        /// </summary>
        private void Change(StoreName name, Action<X509Store, X509Certificate2> change)
        {
            var store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            change(store, Certificate);
            store.Close();
        }

        /// <summary>
        /// Runs openssl with its output captured and returns standard output; a run that takes over
        /// 60 s or exits non-zero throws with the command and its standard error.
        /// </summary>
        internal static string OpenSsl(string arguments)
        {
            var info = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                if (!process.WaitForExit(60000) || process.ExitCode != 0) throw new InvalidOperationException("openssl " + arguments + ": " + error);
                return output;
            }
        }
    }

    /// <summary>ValidateTokenService.ValidateJwtAccessTokenAsync with CertificateService, as the site calls it.</summary>
    [Collection(SecurityLibCollection.Name)]
    public class ValidateTokenServiceTests : IClassFixture<IdentityCertificateFixture>
    {
        private const string Issuer = "https://identity.example";
        private const string Audience = "https://identity.example/resources";
        private readonly IdentityCertificateFixture _cert;

        public ValidateTokenServiceTests(IdentityCertificateFixture cert)
        {
            _cert = cert;
            // xUnit runs this before every test. The tests read Manager.ValidateTokenService after
            // these nulls, so the services they use are built after PublicSerialIdentity is set
            // below; if a test overwrites the serial, the next constructor restores the real one.
            Manager.CertificateService = null;
            Manager.ValidateTokenService = null;
            Configuracion.SetItemValue("PublicSerialIdentity", cert.Certificate.SerialNumber);
        }

        /// <summary>
        /// Unix time in seconds for now plus an offset, as nbf and exp need; an offset of minus ten
        /// minutes gives a value 600 below the current one.
        /// </summary>
        private static long Epoch(TimeSpan fromNow)
        {
            return (long)(DateTime.UtcNow.Add(fromNow) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// base64url without padding: the byte 251 is +w== in base64 and becomes -w.
        /// </summary>
        private static string Base64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// The defaults give a valid token: nbf ten minutes back, exp one hour ahead, and the
        /// expected issuer and audience. The signature covers the ASCII bytes of header.payload
        /// with SHA-256 and PKCS#1 v1.5 padding, which is RS256, and is appended as the third
        /// dot-separated part.
        /// </summary>
        private string Jwt(RSA key, string issuer = Issuer, string audience = Audience, TimeSpan? expiresIn = null, TimeSpan? notBeforeIn = null)
        {
            // scope is a JSON array, so the result is expected to hold two scope claims, one per
            // value.
            var payload = new Dictionary<string, object>
            {
                { "iss", issuer }, { "aud", audience }, { "sub", "3f2a9c" }, { "client_id", "portal.notas" },
                { "scope", new[] { "notas.read", "notas.write" } },
                { "nbf", Epoch(notBeforeIn ?? TimeSpan.FromMinutes(-10)) }, { "exp", Epoch(expiresIn ?? TimeSpan.FromHours(1)) },
            };
            string signedPart = Base64Url(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new Dictionary<string, object> { { "alg", "RS256" }, { "typ", "JWT" } })))
                + "." + Base64Url(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(payload)));
            return signedPart + "." + Base64Url(key.SignData(Encoding.ASCII.GetBytes(signedPart), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        [Fact]
        public void TokenSignedWithTheIdentityCertificateGivesItsClaims()
        {
            string jwt = Jwt(_cert.SigningKey);

            TokenValidationResult result = Manager.ValidateTokenService.ValidateJwtAccessTokenAsync(jwt);

            Assert.False(result.IsError);
            Assert.Null(result.Error);
            Assert.Equal(jwt, result.Jwt);
            Assert.Equal("3f2a9c", result.Claims.Single(c => c.Type == "sub").Value);
            Assert.Equal("portal.notas", result.Claims.Single(c => c.Type == "client_id").Value);
            Assert.Equal(new[] { "notas.read", "notas.write" }, result.Claims.Where(c => c.Type == "scope").Select(c => c.Value));
            Assert.All(result.Claims, c => Assert.Equal(Issuer, c.Issuer));
        }

        [Theory]
        [InlineData("tampered")]
        [InlineData("foreign key")]
        [InlineData("foreign issuer")]
        [InlineData("other audience")]
        [InlineData("expired")]
        [InlineData("not yet valid")]
        [InlineData("not a jwt")]
        public void InvalidTokenGivesInvalidToken(string kind)
        {
            string jwt;
            switch (kind)
            {
                case "tampered":
                    string[] parts = Jwt(_cert.SigningKey).Split('.');
                    // Turns the payload back into standard base64 and pads it again: a
                    // 22-character part gets (4 - 2) % 4 = 2 equals signs, and a 24-character part
                    // gets none.
                    string payload = Encoding.UTF8.GetString(Convert.FromBase64String(parts[1].Replace('-', '+').Replace('_', '/') + new string('=', (4 - parts[1].Length % 4) % 4)));
                    // Only sub changes and the original signature is kept, so the token still
                    // parses but the signature no longer matches.
                    jwt = parts[0] + "." + Base64Url(Encoding.UTF8.GetBytes(payload.Replace("3f2a9c", "admin0"))) + "." + parts[2];
                    break;
                case "foreign key": jwt = Jwt(_cert.ForeignKey); break;
                case "foreign issuer": jwt = Jwt(_cert.SigningKey, issuer: "https://other-identity.example"); break;
                case "other audience": jwt = Jwt(_cert.SigningKey, audience: "https://identity.example/other"); break;
                // Six minutes past exp, or six minutes before nbf below, is beyond both default
                // skews described in the lifetime test, so these cases fail on either runtime.
                case "expired": jwt = Jwt(_cert.SigningKey, expiresIn: TimeSpan.FromMinutes(-6)); break;
                case "not yet valid": jwt = Jwt(_cert.SigningKey, notBeforeIn: TimeSpan.FromMinutes(6)); break;
                default: jwt = "not.a.jwt"; break;
            }

            TokenValidationResult result = Manager.ValidateTokenService.ValidateJwtAccessTokenAsync(jwt);

            Assert.True(result.IsError);
            Assert.Equal("invalid_token", result.Error);
            Assert.Null(result.Claims);
        }

        [Theory]
        [InlineData(300, false)]
        [InlineData(60, true)]
        [InlineData(null, null)]
        public void LifetimeSecondsIsTheClockSkewAllowedPastExpiry(int? lifetimeSeconds, bool? isError)
        {
            // Expired two minutes ago: within 300 s of skew, not within 60 s. Without a lifetime the
            // handler keeps SecurityTokenHandlerConfiguration's own MaxClockSkew: five minutes on .NET;
            // Mono's System.IdentityModel starts it at zero (a known Mono limit), so there it is refused.
            string jwt = Jwt(_cert.SigningKey, expiresIn: TimeSpan.FromMinutes(-2));
            // With a null lifetime the expectation comes from the runtime's own default: a
            // five-minute skew is not below two minutes, giving false, while a zero skew gives
            // true.
            bool expected = isError ?? new System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration().MaxClockSkew < TimeSpan.FromMinutes(2);

            Assert.Equal(expected, Manager.ValidateTokenService.ValidateJwtAccessTokenAsync(jwt, lifetimeSeconds).IsError);
        }

        [Fact]
        public void UnknownSerialThrowsTheServicesMessage()
        {
            // Set after the constructor, so the lookup searches for this serial; Assert.Throws
            // requires exactly System.Exception, and the message ends with the serial in
            // parentheses.
            Configuracion.SetItemValue("PublicSerialIdentity", "00DEADBEEF");

            var ex = Assert.Throws<Exception>(() => Manager.ValidateTokenService.ValidateJwtAccessTokenAsync(Jwt(_cert.SigningKey)));
            Assert.Equal("El servidor no tiene conexión a los servicios debido a que ha imposible encontrar el certificado necesario instalado en la máquina (00DEADBEEF)", ex.Message);
        }
    }
}
