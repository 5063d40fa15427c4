/*
 * Drives three token filters end to end: an HttpServer hosted in memory behind HttpClient serves a
 * guarded controller, and each filter validates the bearer token against _identity, which answers
 * from per-token grants and records every validation path it receives. The constructor points the
 * settings written through Configuracion at _identity and registers two tokens. Each test sends
 * one GET and checks the status, the Bearer challenge, the JSON body and the requests _identity
 * saw. The last test calls one filter instance directly, to check that one request's result
 * survives another request checked in between.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Controllers;
using ELDEREL.Security.Shared;
using ELDEREL.Security.Shared.Attributes.Authorize.API;
using Newtonsoft.Json.Linq;
using Stubs.Identity;
using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>Web API controller guarded by the library's three token filters.</summary>
    public class SecurityLibGuardedController : ApiController
    {
        /// <summary>
        /// granted-token holds access 7 and other-token holds 8, so only granted-token gets
        /// through.
        /// </summary>
        [HttpGet, AccessAuthorize(7)]
        public string Access() { return "access ok"; }

        /// <summary>
        /// Passes granted-token, which holds action 12, and refuses other-token, which holds 13.
        /// </summary>
        [HttpGet, ActionAuthorize(12)]
        public string Action() { return "action ok"; }

        /// <summary>
        /// Both scopes are demanded, so other-token, which holds only notas.read, is refused with
        /// SIN_PERMISOS.
        /// </summary>
        [HttpGet, ScopeAuthorize("notas.read", "notas.write")]
        public string Scope() { return "scope ok"; }
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters because every test writes
    /// the same settings through the static Configuracion.
    /// </summary>
    [Collection(SecurityLibCollection.Name)]
    public class WebApiFilterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test starts with an empty request list,
        /// fresh grants and no forced failure.
        /// </summary>
        private readonly IdentityServerStandIn _identity = new IdentityServerStandIn();
        private readonly HttpClient _client;

        public WebApiFilterTests()
        {
            // These must be set before any request, since the filters read them while handling the
            // request, as the blank-setting test shows.
            Configuracion.SetItemValue("IdentityServerBaseAddress", _identity.BaseAddress);
            Configuracion.SetItemValue("IdentityServerValidateEndPoint", _identity.ValidateEndPoint);

            TokenGrants granted = _identity.Register("granted-token");
            granted.Accesses.Add(7);
            granted.Actions.Add(12);
            granted.Scopes.Add("notas.read");
            granted.Scopes.Add("notas.write");
            // Each grant is one step away from what the controller demands, so this token
            // validates but lacks permission.
            TokenGrants other = _identity.Register("other-token");
            other.Accesses.Add(8);
            other.Actions.Add(13);
            other.Scopes.Add("notas.read");

            var config = new HttpConfiguration();
            // The route carries {action}, so the URL picks among the controller's three GET
            // methods by name.
            config.Routes.MapHttpRoute("SecurityLib", "api/{controller}/{action}");
            // Always including error detail puts the exception message into the 500 body that the
            // failure tests search.
            config.IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always;
            // With HttpServer as the handler, requests never reach the network; BaseAddress lets
            // Get use relative paths.
            _client = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            _client.Dispose();
            _identity.Dispose();
        }

        /// <summary>
        /// A null authorization sends no Authorization header at all; Result blocks until the
        /// in-memory pipeline answers.
        /// </summary>
        private HttpResponseMessage Get(string action, AuthenticationHeaderValue authorization)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/SecurityLibGuarded/" + action);
            request.Headers.Authorization = authorization;
            return _client.SendAsync(request).Result;
        }

        [Theory]
        [InlineData("Access", "access ok", "access?token=granted-token&access=7")]
        [InlineData("Action", "action ok", "action?token=granted-token&action=12")]
        [InlineData("Scope", "scope ok", "scope?token=granted-token&scopes=notas.read&scopes=notas.write")]
        public void GrantedTokenReachesTheAction(string action, string body, string validateCall)
        {
            HttpResponseMessage response = Get(action, new AuthenticationHeaderValue("Bearer", "granted-token"));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Web API serializes the returned string as JSON, so "access ok" arrives as "\"access
            // ok\"".
            Assert.Equal("\"" + body + "\"", response.Content.ReadAsStringAsync().Result);
            // Scopes go as repeated parameters, one per scope.
            Assert.Equal(new[] { "/" + _identity.ValidateEndPoint + validateCall }, _identity.Requests);
        }

        /// <summary>
        /// other-token is known but lacks the grant (SIN_PERMISOS); unknown-token was never
        /// registered (TOKEN_INVALIDO); either way the filter asks _identity exactly once.
        /// </summary>
        [Theory]
        [InlineData("Access", "other-token", "SIN_PERMISOS", "No dispone de permisos suficientes para acceder al recurso")]
        [InlineData("Action", "other-token", "SIN_PERMISOS", "No dispone de permisos suficientes para acceder al recurso")]
        [InlineData("Scope", "other-token", "SIN_PERMISOS", "No dispone de permisos suficientes para acceder al recurso")]
        [InlineData("Access", "unknown-token", "TOKEN_INVALIDO", "Token de acceso no válido")]
        [InlineData("Action", "unknown-token", "TOKEN_INVALIDO", "Token de acceso no válido")]
        [InlineData("Scope", "unknown-token", "TOKEN_INVALIDO", "Token de acceso no válido")]
        public void RefusedTokenAnswers401WithTheServersResult(string action, string token, string error, string description)
        {
            HttpResponseMessage response = Get(action, new AuthenticationHeaderValue("Bearer", token));

            AssertOAuth401(response, error, description);
            Assert.Single(_identity.Requests);
        }

        [Theory]
        [InlineData("Access", false)]
        [InlineData("Action", false)]
        [InlineData("Scope", false)]
        [InlineData("Access", true)]
        [InlineData("Action", true)]
        [InlineData("Scope", true)]
        public void NoBearerParameterAnswers401WithoutCallingTheServer(string action, bool emptyParameter)
        {
            // false sends no header; true sends a Bearer scheme with a null parameter, and both
            // must count as unauthenticated.
            HttpResponseMessage response = Get(action, emptyParameter ? new AuthenticationHeaderValue("Bearer") : null);

            AssertOAuth401(response, "SIN_AUTENTICAR", "Se ha denegado la autorización para esta solicitud");
            Assert.Empty(_identity.Requests);
        }

        [Theory]
        [InlineData("IdentityServerBaseAddress")]
        [InlineData("IdentityServerValidateEndPoint")]
        public void MissingConfigurationDeniesAccessAndScopeAndFailsAction(string setting)
        {
            // Blanking one setting lasts only for this test, because the next instance's
            // constructor sets it again.
            Configuracion.SetItemValue(setting, "");

            AssertOAuth401(Get("Access", new AuthenticationHeaderValue("Bearer", "granted-token")), "SIN_AUTENTICAR", "Se ha denegado la autorización para esta solicitud");
            AssertOAuth401(Get("Scope", new AuthenticationHeaderValue("Bearer", "granted-token")), "SIN_AUTENTICAR", "Se ha denegado la autorización para esta solicitud");
            // The Action filter does not catch: Web API turns the exception into a 500.
            HttpResponseMessage action = Get("Action", new AuthenticationHeaderValue("Bearer", "granted-token"));
            Assert.Equal(HttpStatusCode.InternalServerError, action.StatusCode);
            Assert.Contains("Faltan parametros de configuración", action.Content.ReadAsStringAsync().Result);
            // No request reaches _identity, so the configuration check happens before any call.
            Assert.Empty(_identity.Requests);
        }

        [Fact]
        public void ServerErrorDeniesAccessAndScopeAndFailsAction()
        {
            // From here _identity answers every validation with 503.
            _identity.FailWith = HttpStatusCode.ServiceUnavailable;

            AssertOAuth401(Get("Access", new AuthenticationHeaderValue("Bearer", "granted-token")), "SIN_AUTENTICAR", "Se ha denegado la autorización para esta solicitud");
            AssertOAuth401(Get("Scope", new AuthenticationHeaderValue("Bearer", "granted-token")), "SIN_AUTENTICAR", "Se ha denegado la autorización para esta solicitud");
            HttpResponseMessage action = Get("Action", new AuthenticationHeaderValue("Bearer", "granted-token"));
            Assert.Equal(HttpStatusCode.InternalServerError, action.StatusCode);
            Assert.Contains("ServiceUnavailable: No se ha podido conectar al servicio.", action.Content.ReadAsStringAsync().Result);
            // One request each from Access, Scope and Action: all three reached _identity before
            // failing.
            Assert.Equal(3, _identity.Requests.Count);
        }

        /// <summary>Runs the two steps of one filter instance separately, as Web API runs them per request.</summary>
        private class AccessFilterSteps : AccessAuthorizeAttribute
        {
            /// <summary>
            /// Demands access 7, the same as the controller's Access action.
            /// </summary>
            public AccessFilterSteps() : base(7) { }
            /// <summary>
            /// Exposes the protected check and refusal steps so the test can run them apart, with
            /// another check in between.
            /// </summary>
            public bool Check(HttpActionContext context) { return IsAuthorized(context); }
            public void Refuse(HttpActionContext context) { HandleUnauthorizedRequest(context); }
        }

        private static HttpActionContext Context(string token)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "http://localhost/api/SecurityLibGuarded/Access");
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // Only the request is filled in; the header is what the filter reads.
            return new HttpActionContext { ControllerContext = new HttpControllerContext { Request = request } };
        }

        [Fact]
        public void ConcurrentRequestKeepsItsOwnResultOnTheSharedFilter()
        {
            // One instance stands in for the single filter object that Web API reuses for every
            // request to an action.
            var filter = new AccessFilterSteps();
            HttpActionContext first = Context("other-token");
            // other-token is refused for lacking access 7, so the expected refusal is
            // SIN_PERMISOS.
            Assert.False(filter.Check(first));
            // A second request, on another thread, is checked by the same instance before the first is answered.
            var second = new Thread(() => filter.Check(Context("unknown-token")));
            second.Start();
            // Join makes the second check finish completely before the first request is refused.
            second.Join();

            // Refuse sets first.Response, which the next assertion inspects.
            filter.Refuse(first);

            AssertOAuth401(first.Response, "SIN_PERMISOS", "No dispone de permisos suficientes para acceder al recurso");
        }

        /// <summary>
        /// Checks a 401 with exactly one WWW-Authenticate challenge and a JSON body whose Message
        /// equals the description.
        /// </summary>
        private static void AssertOAuth401(HttpResponseMessage response, string error, string description)
        {
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            AuthenticationHeaderValue challenge = response.Headers.WwwAuthenticate.Single();
            Assert.Equal("Bearer", challenge.Scheme);
            // For example, other-token gives error="SIN_PERMISOS", error_description="No dispone
            // de permisos suficientes para acceder al recurso".
            Assert.Equal("error=\"" + error + "\", error_description=\"" + description + "\"", challenge.Parameter);
            Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
            Assert.Equal(description, (string)JObject.Parse(response.Content.ReadAsStringAsync().Result)["Message"]);
        }
    }
}
