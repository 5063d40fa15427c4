/*
 * Hosts an ASP.NET application in its own application domain so tests can drive the security
 * library's filters and user lookup as a site would. AspNetHostFixture builds a temporary site
 * folder with the test binaries and a web.config, then creates a HostedRunner proxy inside that
 * domain. Tests call the runner across the domain boundary with serializable HostedRequest values
 * and get HostedResponse or HostedUser values back. Each runner call builds an HttpContext from
 * the request in Begin, sets it as HttpContext.Current, runs the MVC invoker, an in-memory Web API
 * server or a library call, then clears HttpContext.Current in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using ELDEREL.Security.Shared;
using ELDEREL.Security.Shared.Interfaces.Services;
using ELDEREL.Security.Shared.Models.Identity;
using ELDEREL.Security.Shared.Models.Principal;
using Xunit;
using Mvc = ELDEREL.Security.Shared.Attributes.Authorize.MVC;
using Api = ELDEREL.Security.Shared.Attributes.Authorize.API;

namespace Security.Tests.SecurityLib
{
    /// <summary>
    /// An ASP.NET application domain under Mono (ApplicationHost) with a web.config that gives a
    /// machineKey and forms authentication. Requests are SimpleWorkerRequest-based HttpContexts set as
    /// HttpContext.Current, as the site's request thread has them.
    /// </summary>
    public sealed class AspNetHostFixture : IDisposable
    {
        /// <summary>
        /// Must match the forms name written into web.config below; tests build Cookie headers from
        /// it, e.g. FormsCookieName + "=" + ticket.
        /// </summary>
        public const string FormsCookieName = ".SECURITYLIBAUTH";
        /// <summary>
        /// Temporary site root, made unique per fixture by a GUID and deleted in Dispose.
        /// </summary>
        private readonly string _physicalDir;
        public HostedRunner Runner { get; private set; }

        public AspNetHostFixture()
        {
            _physicalDir = Path.Combine(Path.GetTempPath(), "securitylib-aspnet-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(_physicalDir, "bin");
            Directory.CreateDirectory(bin);
            // CodeBase: the build folder, where the test runner's shadow copy holds only the test assembly.
            string testBin = Path.GetDirectoryName(new Uri(typeof(HostedRunner).Assembly.CodeBase).LocalPath);
            // Every DLL in the build folder is copied into the site's bin so the hosted domain can
            // load HostedRunner, the library and its dependencies.
            foreach (string file in Directory.GetFiles(testBin, "*.dll"))
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
            // The fixed machineKey lets tickets encrypted by EncryptTicket or by the library be
            // decrypted in later requests of the same domain; forms mode makes
            // FormsAuthentication.FormsCookieName equal the name given here.
            File.WriteAllText(Path.Combine(_physicalDir, "web.config"),
                "<?xml version=\"1.0\"?>\n<configuration>\n  <system.web>\n" +
                "    <machineKey validationKey=\"9F3C4B1D7A2E6F80C5B4A3D2E1F0A9B8C7D6E5F4A3B2C1D0E9F8A7B6C5D4E3F2A1B0C9D8E7F6A5B4C3D2E1F0A9B8C7D6E5F4A3B2C1D0E9F8A7B6C5D4E3F2A1B0\"" +
                " decryptionKey=\"0A1B2C3D4E5F60718293A4B5C6D7E8F90A1B2C3D4E5F60718293A4B5C6D7E8F9\" validation=\"SHA1\" decryption=\"AES\" />\n" +
                "    <authentication mode=\"Forms\"><forms name=\"" + FormsCookieName + "\" /></authentication>\n" +
                "  </system.web>\n</configuration>\n");
            // CreateApplicationHost starts the domain rooted at _physicalDir with virtual path "/"
            // and returns a proxy to a HostedRunner made there; the cast works because
            // HostedRunner derives from MarshalByRefObject.
            Runner = (HostedRunner)ApplicationHost.CreateApplicationHost(typeof(HostedRunner), "/", _physicalDir);
        }

        public void Dispose()
        {
            // Each step is guarded on its own, so a failed unload still lets the folder be
            // removed, and neither failure fails the test run.
            try { Runner.Unload(); } catch (Exception) { }
            try { Directory.Delete(_physicalDir, true); } catch (Exception) { }
        }
    }

    /// <summary>One incoming request to the hosted site.</summary>
    [Serializable]
    public class HostedRequest
    {
        public string Page = "home/index";
        public string Query = "";
        /// <summary>
        /// Raw header values handed out by HeaderWorkerRequest; null leaves that header absent.
        /// </summary>
        public string Authorization;
        public string Cookie;
        /// <summary>When set, the request's user is an authenticated ClaimsPrincipal with this access_token claim.</summary>
        public string ClaimsAccessToken;
        /// <summary>When set (and ClaimsAccessToken is not), the request's user is an authenticated GenericPrincipal of this name, with no access_token claim.</summary>
        public string UserName;
    }

    /// <summary>
    /// Result of one hosted call, serializable so it can cross back to the test domain; fields that
    /// a path does not fill, such as RedirectLocation and FormsCookie for Web API calls, stay null.
    /// </summary>
    [Serializable]
    public class HostedResponse
    {
        public int Status;
        public string RedirectLocation;
        /// <summary>Web API: the WWW-Authenticate challenge and the reason phrase, joined by "|".</summary>
        public string ChallengeAndReason;
        public string Body;
        /// <summary>The forms-ticket cookie the request set, if any.</summary>
        public string FormsCookie;
    }

    /// <summary>
    /// Copy of the CustomPrincipal fields the tests check; ListAccesos is turned into an array and
    /// FormsCookie holds the ticket cookie GetLoggedUser set on the response, if any.
    /// </summary>
    [Serializable]
    public class HostedUser
    {
        public string Usuario;
        public int Id;
        public long[] ListAccesos;
        public string FormsCookie;
    }

    /// <summary>Runs inside the ASP.NET application domain.</summary>
    public class HostedRunner : MarshalByRefObject
    {
        /// <summary>
        /// A static constructor runs once per hosted domain, so the named route is added once; a
        /// second MapRoute with the same name would throw.
        /// </summary>
        static HostedRunner()
        {
            RouteTable.Routes.MapRoute("default", "{controller}/{action}");
        }

        /// <summary>
        /// Returning null gives the proxy an unlimited lease, so the runner is not disconnected
        /// while the fixture holds it between tests.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }

        /// <summary>
        /// Writes only the given keys into the library's Configuracion inside the hosted domain;
        /// keys not passed keep whatever an earlier call set, so tests pass every key they rely on.
        /// </summary>
        public void Configure(Dictionary<string, string> settings)
        {
            foreach (KeyValuePair<string, string> item in settings)
                Configuracion.SetItemValue(item.Key, item.Value);
        }

        /// <summary>Registers the site's double-check service: it passes only the given users (null: none registered).</summary>
        public void SetDoubleCheck(string[] passedUsers)
        {
            // The service is set through the Manager type, so the choice holds for all later calls
            // in the domain until replaced.
            ELDEREL.Security.Shared.Services.Manager.DoubleCheckService = passedUsers == null ? null : new ListDoubleCheckService(passedUsers);
        }

        public string EncryptTicket(string name, string userData, int minutes = 30)
        {
            // Version-1, non-persistent ticket issued now; a negative minutes value gives an
            // already expired ticket, e.g. -1 expires one minute before it was issued.
            return FormsAuthentication.Encrypt(new FormsAuthenticationTicket(1, name, DateTime.Now, DateTime.Now.AddMinutes(minutes), false, userData));
        }

        public string DecryptTicket(string value)
        {
            FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(value);
            // The result is name and user data joined by "|", e.g. mgarcia|{...} when the user
            // data is JSON.
            return ticket.Name + "|" + ticket.UserData;
        }

        /// <summary>MVC: ControllerActionInvoker.InvokeAction on SecurityLibMvcController.</summary>
        public HostedResponse InvokeMvc(HostedRequest request, string action)
        {
            // The response writes into this writer, so End can read what the action or filter
            // produced as the body.
            var output = new StringWriter();
            HttpContext context = Begin(request, output);
            // Controller, route data and context are built by hand without the routing pipeline;
            // the route values tell the invoker and filters which controller and action run.
            var controller = new SecurityLibMvcController();
            var routeData = new RouteData();
            routeData.Values["controller"] = "SecurityLibMvc";
            routeData.Values["action"] = action;
            var controllerContext = new ControllerContext(new HttpContextWrapper(context), routeData, controller);
            controller.ControllerContext = controllerContext;
            try
            {
                // InvokeAction runs the authorization filters and then the action; a filter's
                // redirect or 401 result is written to the response instead of the action's
                // content. False means no action of that name exists.
                if (!new ControllerActionInvoker().InvokeAction(controllerContext, action))
                    throw new InvalidOperationException("No action " + action);
                return End(context, output);
            }
            finally
            {
                // Clearing the current context keeps one call's request and user from leaking into
                // the next call on this thread.
                HttpContext.Current = null;
            }
        }

        /// <summary>Web API: an in-memory HttpServer with SecurityLibPrincipalApiController, inside this request.</summary>
        public HostedResponse CallWebApi(HostedRequest request, string action)
        {
            // Sets HttpContext.Current so library code that reads it during the Web API call sees
            // this request's headers and user.
            Begin(request, new StringWriter());
            try
            {
                var config = new HttpConfiguration();
                // The route matches the URL used below, e.g. api/SecurityLibPrincipalApi/Principal
                // selects SecurityLibPrincipalApiController.Principal.
                config.Routes.MapHttpRoute("SecurityLibPrincipal", "api/{controller}/{action}");
                using (var client = new HttpClient(new HttpServer(config)))
                {
                    // The HttpServer handler runs the whole Web API pipeline in memory, so no
                    // socket is opened for this address; .Result waits for the answer.
                    HttpResponseMessage response = client.GetAsync("http://127.0.0.1/api/SecurityLibPrincipalApi/" + action).Result;
                    // With no WWW-Authenticate challenge the left side is empty, e.g. a 200 gives
                    // "|OK".
                    return new HostedResponse
                    {
                        Status = (int)response.StatusCode,
                        Body = response.Content == null ? null : response.Content.ReadAsStringAsync().Result,
                        ChallengeAndReason = string.Join(" ", response.Headers.WwwAuthenticate) + "|" + response.ReasonPhrase,
                    };
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        public HostedUser GetLoggedUser(HostedRequest request)
        {
            HttpContext context = Begin(request, new StringWriter());
            try
            {
                // GetLoggedUser works from the HttpContext.Current that Begin set; null means no
                // user was found from ticket or token.
                CustomPrincipal user = CustomPrincipal.GetLoggedUser();
                if (user == null) return null;
                // AllKeys is checked first because indexing Response.Cookies by a missing name
                // adds an empty cookie to the response.
                HttpCookie cookie = context.Response.Cookies.AllKeys.Contains(FormsAuthentication.FormsCookieName) ? context.Response.Cookies[FormsAuthentication.FormsCookieName] : null;
                return new HostedUser { Usuario = user.Usuario, Id = user.Id, ListAccesos = user.ListAccesos == null ? null : user.ListAccesos.ToArray(), FormsCookie = cookie == null ? null : cookie.Value };
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        /// <summary>Services.Manager.UserService.GetIdentityUserInfo() inside this request: sub|client_id|role, or null.</summary>
        public string GetIdentityUserInfo(HostedRequest request)
        {
            Begin(request, new StringWriter());
            try
            {
                User user = ELDEREL.Security.Shared.Services.Manager.UserService.GetIdentityUserInfo();
                // Subject, client id and ClientGroupAD are joined by "|"; a null user gives null,
                // not an empty string.
                return user == null ? null : user.SubjectId + "|" + user.ClientId + "|" + user.ClientGroupAD;
            }
            catch (Exception ex)
            {
                // Exceptions of the library cross the domain as text.
                throw new InvalidOperationException(ex.GetType().Name + ": " + ex.Message);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        public void Unload()
        {
            HttpRuntime.UnloadAppDomain();
        }

        /// <summary>
        /// ClaimsAccessToken wins over UserName, and with neither the user stays as the worker
        /// request leaves it. The non-empty authentication type "Cookies" and the non-empty
        /// GenericIdentity name both make the identity count as authenticated.
        /// </summary>
        private static HttpContext Begin(HostedRequest request, TextWriter output)
        {
            var context = new HttpContext(new HeaderWorkerRequest(request, output));
            if (request.ClaimsAccessToken != null)
                context.User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim("access_token", request.ClaimsAccessToken), new Claim(ClaimTypes.Name, "claims-user") }, "Cookies"));
            else if (request.UserName != null)
                context.User = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(request.UserName), null);
            HttpContext.Current = context;
            return context;
        }

        private static HostedResponse End(HttpContext context, StringWriter output)
        {
            string cookieName = FormsAuthentication.FormsCookieName;
            // Same AllKeys lookup as in GetLoggedUser, so reading the response does not create the
            // cookie.
            HttpCookie cookie = context.Response.Cookies.AllKeys.Contains(cookieName) ? context.Response.Cookies[cookieName] : null;
            var response = new HostedResponse
            {
                Status = context.Response.StatusCode,
                RedirectLocation = context.Response.RedirectLocation,
                FormsCookie = cookie == null ? null : cookie.Value,
            };
            // Flush pushes buffered response content into output before it is read as the body.
            context.Response.Flush();
            response.Body = output.ToString();
            return response;
        }

        /// <summary>
        /// SimpleWorkerRequest supplies no Authorization or Cookie header of its own; this adds
        /// both from the HostedRequest and leaves every other header to the base class.
        /// </summary>
        private class HeaderWorkerRequest : SimpleWorkerRequest
        {
            private readonly HostedRequest _request;

            public HeaderWorkerRequest(HostedRequest request, TextWriter output) : base(request.Page, request.Query, output)
            {
                _request = request;
            }

            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderAuthorization) return _request.Authorization;
                if (index == HeaderCookie) return _request.Cookie;
                return base.GetKnownRequestHeader(index);
            }
        }

        /// <summary>The site's double-check service (IDoubleCheckService is the site's to implement).</summary>
        private class ListDoubleCheckService : IDoubleCheckService
        {
            private readonly string[] _passed;
            public ListDoubleCheckService(string[] passed) { _passed = passed; }
            /// <summary>
            /// A principal passes only if its Usuario is in the list, compared with default string
            /// equality; the send and check steps here return false.
            /// </summary>
            public bool IsDoubleCheckAuthenticated(CustomPrincipal principal) { return _passed.Contains(principal.Usuario); }
            public bool SendDoubleCheck(CustomPrincipal principal, bool forze_mode) { return false; }
            public bool CheckDoubleCheck(CustomPrincipal principal, string double_check_value) { return false; }
        }
    }

    /// <summary>MVC controller as the site writes it, guarded by the library's filters.</summary>
    public class SecurityLibMvcController : Controller
    {
        /// <summary>
        /// Access 7, action 12 and both scopes are exactly what MvcFilterTests grants to
        /// granted-token through the identity server.
        /// </summary>
        [Mvc.AccessAuthorize(7)]
        public ActionResult Acceso() { return Content("acceso ok"); }

        [Mvc.ActionAuthorize(12)]
        public ActionResult Accion() { return Content("accion ok"); }

        [Mvc.ScopeAuthorize("notas.read", "notas.write")]
        public ActionResult Ambito() { return Content("ambito ok"); }

        /// <summary>
        /// Access 5 is in mgarcia's ListAccesos [5, 9] in PrincipalTests; with 0, the tests expect
        /// any logged-in user, even one holding only access 9, to pass.
        /// </summary>
        [Mvc.Principal.AccessPrincipalAuthorize(5)]
        public ActionResult Principal() { return Content("principal ok"); }

        [Mvc.Principal.AccessPrincipalAuthorize(0)]
        public ActionResult CualquierUsuario() { return Content("usuario ok"); }
    }

    /// <summary>Web API controller guarded by the principal filter.</summary>
    public class SecurityLibPrincipalApiController : ApiController
    {
        /// <summary>
        /// HttpGet is needed because an action named Principal has no verb prefix, which Web API
        /// would otherwise map to POST only.
        /// </summary>
        [System.Web.Http.HttpGet, Api.Principal.AccessPrincipalAuthorize(5)]
        public string Principal() { return "principal ok"; }
    }
}
