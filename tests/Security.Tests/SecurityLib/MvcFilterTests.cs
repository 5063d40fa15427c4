/*
 * Drives the MVC access, action and scope filters on SecurityLibMvcController through the hosted
 * site, with a local identity server answering the validation calls. Each test gets a new server
 * with two registered tokens and reconfigures the site with its addresses, while the hosted site
 * itself is shared through AspNetHostFixture. Tests check the status, the redirect target and the
 * exact validation requests the server recorded.
 */
using System;
using System.Collections.Generic;
using ELDEREL.Security.Shared;
using Stubs.Identity;
using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>MVC token filters through ControllerActionInvoker in the ASP.NET host, identity stand-in behind.</summary>
    [Collection(SecurityLibCollection.Name)]
    public class MvcFilterTests : IDisposable
    {
        private const string ReturnUrl = "ReturnUrl=http%3A%2F%2F127.0.0.1%2Fhome%2Findex";
        private readonly IdentityServerStandIn _identity = new IdentityServerStandIn();
        private readonly HostedRunner _site;

        public MvcFilterTests(AspNetHostFixture host)
        {
            _site = host.Runner;
            // granted-token holds every grant the controller's attributes ask for; other-token
            // holds only notas.read, so it fails Acceso and Accion and, lacking notas.write,
            // Ambito too.
            TokenGrants granted = _identity.Register("granted-token");
            granted.Accesses.Add(7);
            granted.Actions.Add(12);
            granted.Scopes.Add("notas.read");
            granted.Scopes.Add("notas.write");
            _identity.Register("other-token").Scopes.Add("notas.read");
            Configure(true, true);
        }

        public void Dispose()
        {
            _identity.Dispose();
        }

        /// <summary>
        /// Empty route values switch off the error and login redirects, which
        /// WithoutConfiguredRoutesTheAnswerIs401 uses to get a plain 401.
        /// </summary>
        private void Configure(bool errorRoute, bool loginRoute)
        {
            _site.Configure(new Dictionary<string, string>
            {
                { "IdentityServerBaseAddress", _identity.BaseAddress },
                { "IdentityServerValidateEndPoint", _identity.ValidateEndPoint },
                { "UnauthorizeErrorController", errorRoute ? "Error" : "" },
                { "UnauthorizeErrorAction", errorRoute ? "SinPermisos" : "" },
                { "LoginController", loginRoute ? "Login" : "" },
                { "LoginAction", loginRoute ? "Index" : "" },
            });
        }

        private HostedResponse Invoke(string action, string accessToken)
        {
            // The token travels as an access_token claim of a ClaimsPrincipal, not as a header;
            // null leaves the request without a user.
            return _site.InvokeMvc(new HostedRequest { ClaimsAccessToken = accessToken }, action);
        }

        [Theory]
        [InlineData("Acceso", "acceso ok", "access?token=granted-token&access=7")]
        [InlineData("Accion", "accion ok", "action?token=granted-token&action=12")]
        [InlineData("Ambito", "ambito ok", "scope?token=granted-token&scopes=notas.read&scopes=notas.write")]
        public void GrantedUserReachesTheAction(string action, string body, string validateCall)
        {
            HostedResponse response = Invoke(action, "granted-token");

            Assert.Equal(200, response.Status);
            Assert.Equal(body, response.Body);
            // Exactly one validation call whose query comes from the attribute, e.g. Ambito sends
            // both scopes as repeated scopes= parameters.
            Assert.Equal(new[] { "/" + _identity.ValidateEndPoint + validateCall }, _identity.Requests);
        }

        [Theory]
        [InlineData("Acceso")]
        [InlineData("Accion")]
        [InlineData("Ambito")]
        public void MissingGrantRedirectsToTheErrorPage(string action)
        {
            HostedResponse response = Invoke(action, "other-token");

            Assert.Equal(302, response.Status);
            Assert.Equal("/Error/SinPermisos", response.RedirectLocation);
        }

        [Theory]
        [InlineData("Acceso", "unknown-token")]
        [InlineData("Accion", "unknown-token")]
        [InlineData("Ambito", "unknown-token")]
        [InlineData("Acceso", null)]
        public void OtherRefusalsRedirectToLoginWithReturnUrl(string action, string accessToken)
        {
            // An unknown token and a missing token both go to login with the page's address as
            // ReturnUrl, unlike a known token that lacks the grant.
            HostedResponse response = Invoke(action, accessToken);

            Assert.Equal(302, response.Status);
            Assert.Equal("/Login/Index?" + ReturnUrl, response.RedirectLocation);
            // A user without an access_token claim is refused without asking the server.
            Assert.Equal(accessToken == null ? 0 : 1, _identity.Requests.Count);
        }

        [Theory]
        [InlineData("other-token")]
        [InlineData("unknown-token")]
        public void WithoutConfiguredRoutesTheAnswerIs401(string accessToken)
        {
            // Turns off both routes; the redirects in the other tests need both set again, which
            // the next test's constructor does.
            Configure(false, false);

            HostedResponse response = Invoke("Acceso", accessToken);

            Assert.Equal(401, response.Status);
            Assert.Null(response.RedirectLocation);
        }

        [Fact]
        public void MissingConfigurationOrServerErrorLetsTheExceptionOut()
        {
            // Configure writes only the given key, so the other settings stay and only the
            // validation endpoint is blank.
            _site.Configure(new Dictionary<string, string> { { "IdentityServerValidateEndPoint", "" } });
            Exception missing = Assert.ThrowsAny<Exception>(() => Invoke("Acceso", "granted-token"));
            Assert.Contains("Faltan parametros de configuración", missing.Message);

            // Settings are restored before the server is told to fail, so the second exception
            // comes from the BadGateway answer and not from configuration.
            Configure(true, true);
            _identity.FailWith = System.Net.HttpStatusCode.BadGateway;
            Exception failed = Assert.ThrowsAny<Exception>(() => Invoke("Ambito", "granted-token"));
            Assert.Contains("BadGateway: No se ha podido conectar al servicio.", failed.Message);
        }
    }
}
