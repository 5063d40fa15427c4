/*
 * Checks how the library finds the logged user and how its principal filters act on that user,
 * through the hosted site and a local identity server that answers principal lookups. The
 * constructor registers three tokens: one whose principal has accesses 5 and 9, one with only 9,
 * and one with no principal. It configures every route and removes any double-check service, and
 * Dispose removes it again so other tests see none. A user found through a bearer token is kept in
 * a forms cookie that later requests can carry instead of the token.
 */
using System;
using System.Collections.Generic;
using Stubs.Identity;
using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>
    /// Principal filters (MVC and Web API) and CustomPrincipal.GetLoggedUser in the ASP.NET host
    /// (HttpContext.Current, FormsAuthentication with the web.config machineKey), identity stand-in behind.
    /// </summary>
    [Collection(SecurityLibCollection.Name)]
    public class PrincipalTests : IDisposable
    {
        /// <summary>
        /// Path the server records for each principal lookup; a user taken from a ticket adds no
        /// entry.
        /// </summary>
        private const string UserPrincipalPath = "/connect/userinfo/principal";
        private readonly IdentityServerStandIn _identity = new IdentityServerStandIn();
        private readonly HostedRunner _site;

        public PrincipalTests(AspNetHostFixture host)
        {
            _site = host.Runner;
            // Id 41 and ListAccesos [5, 9] are what the tests read back; 5 matches the access the
            // Principal actions demand.
            _identity.Register("user-token").Principal = new Dictionary<string, object>
            {
                { "Id", 41 }, { "Usuario", "mgarcia" }, { "FirstName", "María" }, { "ListAccesos", new[] { 5, 9 } },
            };
            // Only access 9: the user is found but fails the access-5 filters, while
            // CualquierUsuario still lets it through.
            _identity.Register("limited-token").Principal = new Dictionary<string, object>
            {
                { "Id", 42 }, { "Usuario", "invitado" }, { "ListAccesos", new[] { 9 } },
            };
            // A known token with no principal, for which GetLoggedUser is expected to return null
            // after one lookup.
            _identity.Register("no-principal-token");
            Configure(true);
            // The site is shared across the collection, so a double-check service left by another
            // test is removed here.
            _site.SetDoubleCheck(null);
        }

        public void Dispose()
        {
            _site.SetDoubleCheck(null);
            _identity.Dispose();
        }

        /// <summary>
        /// An empty double-check route leaves the principal filter nowhere to send a user who fails
        /// the double check, as MvcPrincipalFilterWithoutDoubleCheckRouteAnswers401 relies on.
        /// </summary>
        private void Configure(bool doubleCheckRoute)
        {
            _site.Configure(new Dictionary<string, string>
            {
                { "IdentityServerBaseAddress", _identity.BaseAddress },
                { "IdentityServerValidateEndPoint", _identity.ValidateEndPoint },
                { "UnauthorizeErrorController", "Error" },
                { "UnauthorizeErrorAction", "SinPermisos" },
                { "LoginController", "Login" },
                { "LoginAction", "Index" },
                { "DoubleCheckController", doubleCheckRoute ? "DobleCheck" : "" },
                { "DoubleCheckAction", doubleCheckRoute ? "Index" : "" },
            });
        }

        private static HostedRequest Bearer(string token)
        {
            // The Authorization header value is "Bearer " followed by the token.
            return new HostedRequest { Authorization = "Bearer " + token };
        }

        [Fact]
        public void BearerUserReachesThePrincipalActionAndIsKeptInAFormsCookie()
        {
            HostedResponse first = _site.InvokeMvc(Bearer("user-token"), "Principal");

            Assert.Equal(200, first.Status);
            Assert.Equal("principal ok", first.Body);
            Assert.Equal(new[] { UserPrincipalPath }, _identity.Requests);
            // The cookie holds the ticket the filter wrote: name mgarcia and user data as JSON of
            // the principal, e.g. containing "ListAccesos":[5,9].
            string ticket = _site.DecryptTicket(first.FormsCookie);
            Assert.StartsWith("mgarcia|{", ticket);
            Assert.Contains("\"ListAccesos\":[5,9]", ticket);

            // The next request carries only the cookie. On .NET the user comes from the ticket, with no
            // server call. Known Mono limit: Mono's JavaScriptSerializer refuses the ticket's
            // "Identity":null (an interface-typed member, which .NET skips as it has no public setter), so
            // GetLoggedUser finds no user in the cookie it wrote and, with no token either, the filter
            // sends the request to login.
            HostedResponse second = _site.InvokeMvc(new HostedRequest { Cookie = AspNetHostFixture.FormsCookieName + "=" + first.FormsCookie }, "Principal");

            if (Type.GetType("Mono.Runtime") == null)
            {
                Assert.Equal(200, second.Status);
                Assert.Equal("principal ok", second.Body);
            }
            else
            {
                Assert.Equal(302, second.Status);
                Assert.StartsWith("/Login/Index?ReturnUrl=", second.RedirectLocation);
            }
            // Still a single server call: the second request either read the ticket or was refused
            // without a lookup.
            Assert.Single(_identity.Requests);
        }

        /// <summary>
        /// Ticket sources, cookie or an Authorization "Ticket" header, need no server call; token
        /// sources make one lookup each, and with no source there is neither user nor call.
        /// </summary>
        [Theory]
        [InlineData("cookie", "ticket-user", 0)]
        [InlineData("authorization ticket", "ticket-user", 0)]
        [InlineData("claims access_token", "mgarcia", 1)]
        [InlineData("bad cookie then bearer", "mgarcia", 1)]
        [InlineData("unknown bearer", null, 1)]
        [InlineData("bearer without principal", null, 1)]
        [InlineData("nothing", null, 0)]
        public void GetLoggedUserTakesTheTicketElseTheTokenFromTheServer(string source, string expectedUser, int serverCalls)
        {
            // A 30-minute ticket whose user data is JSON with Id 7 and ListAccesos [5], built in
            // every case even where it is not sent.
            string ticket = _site.EncryptTicket("ticket-user", "{\"Id\":7,\"Usuario\":\"ticket-user\",\"ListAccesos\":[5]}");
            HostedRequest request;
            switch (source)
            {
                case "cookie": request = new HostedRequest { Cookie = AspNetHostFixture.FormsCookieName + "=" + ticket }; break;
                case "authorization ticket": request = new HostedRequest { Authorization = "Ticket " + ticket }; break;
                case "claims access_token": request = new HostedRequest { ClaimsAccessToken = "user-token" }; break;
                // The bad cookie must be passed over so the bearer token is still used, which
                // costs one server call.
                case "bad cookie then bearer": request = Bearer("user-token"); request.Cookie = AspNetHostFixture.FormsCookieName + "=0BADC0FFEE"; break;
                case "unknown bearer": request = Bearer("unknown-token"); break;
                case "bearer without principal": request = Bearer("no-principal-token"); break;
                default: request = new HostedRequest(); break;
            }

            HostedUser user = _site.GetLoggedUser(request);

            Assert.Equal(expectedUser, user == null ? null : user.Usuario);
            Assert.Equal(serverCalls, _identity.Requests.Count);
            // A user taken from the server carries Id 41 and accesses 5 and 9, and GetLoggedUser
            // set a new forms cookie on the response.
            if (serverCalls == 1 && user != null)
            {
                Assert.Equal(41, user.Id);
                Assert.Equal(new long[] { 5, 9 }, user.ListAccesos);
                Assert.NotNull(user.FormsCookie);
            }
        }

        /// <summary>
        /// limited-token lacks access 5 and goes to the error page; unknown-token finds no user and
        /// goes to login; CualquierUsuario passes the limited user; a double-check service that
        /// does not pass mgarcia sends the user to /DobleCheck/Index, and one that does lets the
        /// action run.
        /// </summary>
        [Theory]
        [InlineData("limited-token", "Principal", null, 302, "/Error/SinPermisos")]
        [InlineData("unknown-token", "Principal", null, 302, "/Login/Index?ReturnUrl=http%3A%2F%2F127.0.0.1%2Fhome%2Findex")]
        [InlineData("limited-token", "CualquierUsuario", null, 200, null)]
        [InlineData("user-token", "Principal", new[] { "otro" }, 302, "/DobleCheck/Index")]
        [InlineData("user-token", "Principal", new[] { "mgarcia" }, 200, null)]
        public void MvcPrincipalFilterRedirectsByResult(string token, string action, string[] doubleCheckPassed, int status, string location)
        {
            // A null list removes the double-check service, so the first three cases run without
            // one.
            _site.SetDoubleCheck(doubleCheckPassed);

            HostedResponse response = _site.InvokeMvc(Bearer(token), action);

            Assert.Equal(status, response.Status);
            Assert.Equal(location, response.RedirectLocation);
        }

        [Fact]
        public void MvcPrincipalFilterWithoutDoubleCheckRouteAnswers401()
        {
            // With no double-check route and a service passing no one, the filter can only answer
            // 401.
            Configure(false);
            _site.SetDoubleCheck(new string[0]);

            HostedResponse response = _site.InvokeMvc(Bearer("user-token"), "Principal");

            Assert.Equal(401, response.Status);
        }

        /// <summary>
        /// Web API answers with 401 and a Bearer challenge instead of redirects: SIN_PERMISOS for a
        /// user lacking access 5 and SIN_AUTENTICAR when no user is found, with the message
        /// repeated in the JSON body.
        /// </summary>
        [Theory]
        [InlineData("user-token", 200, "\"principal ok\"", "|OK")]
        [InlineData("limited-token", 401, "{\"Message\":\"No dispone de permisos suficientes para acceder al recurso\"}", "Bearer error=\"SIN_PERMISOS\", error_description=\"No dispone de permisos suficientes para acceder al recurso\"|Unauthorized")]
        [InlineData("unknown-token", 401, "{\"Message\":\"Se ha denegado la autorización para esta solicitud\"}", "Bearer error=\"SIN_AUTENTICAR\", error_description=\"Se ha denegado la autorización para esta solicitud\"|Unauthorized")]
        public void ApiPrincipalFilterChecksTheLoggedUsersAccesses(string token, int status, string body, string challengeAndReason)
        {
            HostedResponse response = _site.CallWebApi(Bearer(token), "Principal");

            Assert.Equal(status, response.Status);
            Assert.Equal(body, response.Body);
            Assert.Equal(challengeAndReason, response.ChallengeAndReason);
        }

        [Theory]
        [InlineData("expired ticket", null, 0)]
        [InlineData("user without access_token claim, bearer", "mgarcia", 1)]
        public void GetLoggedUserRefusesAnExpiredTicketAndTakesTheBearerOfAUserWithoutTokenClaim(string source, string expectedUser, int serverCalls)
        {
            // EncryptTicket with -1 minutes gives a ticket that has already expired; the other
            // case is an authenticated GenericPrincipal with no access_token claim plus a bearer
            // header.
            HostedRequest request = source == "expired ticket"
                ? new HostedRequest { Cookie = AspNetHostFixture.FormsCookieName + "=" + _site.EncryptTicket("ticket-user", "{\"Id\":7,\"Usuario\":\"ticket-user\"}", -1) }
                : new HostedRequest { UserName = "windows-user", Authorization = "Bearer user-token" };

            HostedUser user = _site.GetLoggedUser(request);

            Assert.Equal(expectedUser, user == null ? null : user.Usuario);
            // The expired ticket yields no user and, with no token in the request, no server call;
            // the Windows-style user's bearer token costs one lookup.
            Assert.Equal(serverCalls, _identity.Requests.Count);
        }
    }
}
