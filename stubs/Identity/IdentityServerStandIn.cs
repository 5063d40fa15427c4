// Stand-in for the identity server (IdentityServer with the house validate endpoints) that the
// Security library's filters and services call over HTTP. An HttpListener on 127.0.0.1 (free port):
//   {ValidateEndPoint}access?token=..&access=N      -> AuthenticationResult JSON
//   {ValidateEndPoint}action?token=..&action=N      -> AuthenticationResult JSON
//   {ValidateEndPoint}scope?token=..&scopes=a&scopes=b -> AuthenticationResult JSON
//   connect/userinfo            (Authorization: Bearer token) -> the token's user claims
//   connect/userinfo/principal  (Authorization: Bearer token) -> the token's principal
// Each answer is computed from the grants the caller registered for the token: an unknown token gives
// TOKEN_INVALIDO, a token without the asked access/action/scope gives SIN_PERMISOS, else AUTENTICADO.
// See README "Stand-ins".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace Stubs.Identity
{
    /// <summary>What the identity server knows about one access token.</summary>
    public class TokenGrants
    {
        public HashSet<int> Accesses { get; } = new HashSet<int>();
        public HashSet<int> Actions { get; } = new HashSet<int>();
        public HashSet<string> Scopes { get; } = new HashSet<string>();

        /// <summary>Claims answered by connect/userinfo (sub, client_id, role ...).</summary>
        public Dictionary<string, object> UserInfo { get; } = new Dictionary<string, object>();

        /// <summary>The user answered by connect/userinfo/principal (serialized as JSON); null: 404.</summary>
        public object Principal { get; set; }
    }

    public sealed class IdentityServerStandIn : IDisposable
    {
        public const string DefaultValidateEndPoint = "api/validate/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, TokenGrants> _tokens = new ConcurrentDictionary<string, TokenGrants>();
        private readonly ConcurrentQueue<string> _requests = new ConcurrentQueue<string>();
        private readonly Thread _loop;

        /// <summary>http://127.0.0.1:port/ : the IdentityServerBaseAddress setting.</summary>
        public string BaseAddress { get; private set; }

        /// <summary>The IdentityServerValidateEndPoint setting (relative to BaseAddress).</summary>
        public string ValidateEndPoint { get; private set; }

        /// <summary>When set, every validate call is answered with this status and no result.</summary>
        public HttpStatusCode? FailWith { get; set; }

        /// <summary>Path and query of every request received, in order.</summary>
        public IList<string> Requests { get { return _requests.ToList(); } }

        public IdentityServerStandIn(string validateEndPoint = DefaultValidateEndPoint)
        {
            ValidateEndPoint = validateEndPoint;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseAddress = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseAddress);
            _listener.Start();
            _loop = new Thread(Serve) { IsBackground = true, Name = "IdentityServerStandIn" };
            _loop.Start();
        }

        /// <summary>Registers (or returns) the grants of a token.</summary>
        public TokenGrants Register(string token)
        {
            return _tokens.GetOrAdd(token, t => new TokenGrants());
        }

        public void ClearRequests()
        {
            string ignored;
            while (_requests.TryDequeue(out ignored)) { }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                _requests.Enqueue(context.Request.Url.PathAndQuery);
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.Url.Query);

                if (path.StartsWith(ValidateEndPoint, StringComparison.OrdinalIgnoreCase))
                {
                    if (FailWith.HasValue)
                    {
                        Write(context, FailWith.Value, null);
                        return;
                    }
                    string operation = path.Substring(ValidateEndPoint.Length);
                    TokenGrants grants;
                    string token = query["token"];
                    string result;
                    if (token == null || !_tokens.TryGetValue(token, out grants))
                    {
                        result = "TOKEN_INVALIDO";
                    }
                    else if (operation == "access")
                    {
                        result = Granted(grants.Accesses, query["access"]);
                    }
                    else if (operation == "action")
                    {
                        result = Granted(grants.Actions, query["action"]);
                    }
                    else if (operation == "scope")
                    {
                        string[] asked = query.GetValues("scopes") ?? new string[0];
                        result = asked.All(s => grants.Scopes.Contains(s)) ? "AUTENTICADO" : "SIN_PERMISOS";
                    }
                    else
                    {
                        Write(context, HttpStatusCode.NotFound, null);
                        return;
                    }
                    Write(context, HttpStatusCode.OK, new Dictionary<string, object> { { "Result", result }, { "IsError", false }, { "Exception", null } });
                    return;
                }

                if (path == "connect/userinfo" || path == "connect/userinfo/principal")
                {
                    string authorization = context.Request.Headers["Authorization"];
                    TokenGrants grants;
                    if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                        || !_tokens.TryGetValue(authorization.Substring(7).Trim(), out grants))
                    {
                        context.Response.AddHeader("WWW-Authenticate", "Bearer error=\"invalid_token\"");
                        Write(context, HttpStatusCode.Unauthorized, null);
                        return;
                    }
                    if (path == "connect/userinfo")
                        Write(context, HttpStatusCode.OK, grants.UserInfo);
                    else if (grants.Principal != null)
                        Write(context, HttpStatusCode.OK, grants.Principal);
                    else
                        Write(context, HttpStatusCode.NotFound, null);
                    return;
                }

                Write(context, HttpStatusCode.NotFound, null);
            }
            catch (Exception)
            {
                try { Write(context, HttpStatusCode.InternalServerError, null); } catch (Exception) { }
            }
        }

        private static string Granted(HashSet<int> granted, string asked)
        {
            int number;
            return int.TryParse(asked, out number) && granted.Contains(number) ? "AUTENTICADO" : "SIN_PERMISOS";
        }

        private static void Write(HttpListenerContext context, HttpStatusCode status, object body)
        {
            context.Response.StatusCode = (int)status;
            byte[] bytes = new byte[0];
            if (body != null)
            {
                context.Response.ContentType = "application/json; charset=utf-8";
                bytes = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(body));
            }
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (Exception) { }
        }
    }
}
