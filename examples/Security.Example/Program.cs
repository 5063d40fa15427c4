/*
 * Hosts NotasController in memory and calls each of its three actions with three bearer tokens,
 * printing the status, any WWW-Authenticate header and the body of each response. An
 * IdentityServerStandIn object registers two of the tokens with their grants, and its address is
 * written into Configuracion before any request is sent; the third token is never registered.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using ELDEREL.Security.Shared;
using ELDEREL.Security.Shared.Attributes.Authorize.API;
using Stubs.Identity;

namespace Security.Example
{
    /// <summary>A Web API controller as a site using the library writes it.</summary>
    public class NotasController : ApiController
    {
        [HttpGet, ScopeAuthorize("notas.read")]
        public string Leer() { return "notas leídas"; }

        [HttpGet, AccessAuthorize(7)]
        public string Acceso() { return "acceso 7 concedido"; }

        [HttpGet, ActionAuthorize(12)]
        public string Accion() { return "acción 12 ejecutada"; }
    }

    public static class Program
    {
        public static int Main()
        {
            using (var identity = new IdentityServerStandIn())
            {
                // The identity server knows two tokens: one granted everything the controller asks, one not.
                TokenGrants granted = identity.Register("token-concedido");
                // These three grants match the controller's attribute arguments: scope notas.read,
                // access 7, action 12.
                granted.Scopes.Add("notas.read");
                granted.Accesses.Add(7);
                granted.Actions.Add(12);
                TokenGrants ungranted = identity.Register("token-sin-permisos");
                ungranted.Scopes.Add("otra.cosa");

                Configuracion.SetItemValue("IdentityServerBaseAddress", identity.BaseAddress);
                Configuracion.SetItemValue("IdentityServerValidateEndPoint", identity.ValidateEndPoint);
                Console.WriteLine("Identity server stand-in: " + identity.BaseAddress + identity.ValidateEndPoint);

                var config = new HttpConfiguration();
                // With {action} in the template, api/Notas/Leer selects NotasController.Leer by
                // name; the HttpGet attributes let all three actions answer GET.
                config.Routes.MapHttpRoute("default", "api/{controller}/{action}");
                // HttpServer as the client's handler runs each request through the Web API
                // pipeline in process; the base address only completes the relative URIs.
                using (var client = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") })
                {
                    foreach (string token in new[] { "token-concedido", "token-sin-permisos", "token-desconocido" })
                    {
                        foreach (string action in new[] { "Leer", "Acceso", "Accion" })
                        {
                            var request = new HttpRequestMessage(HttpMethod.Get, "api/Notas/" + action);
                            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                            // .Result blocks here because Main is synchronous.
                            HttpResponseMessage response = client.SendAsync(request).Result;
                            Console.WriteLine("{0,-18} GET api/Notas/{1,-7} -> {2} {3}", token, action, (int)response.StatusCode, response.StatusCode);
                            // Printed only when the response carries the header.
                            if (response.Headers.WwwAuthenticate.Any())
                                Console.WriteLine("    WWW-Authenticate: " + response.Headers.WwwAuthenticate);
                            Console.WriteLine("    " + response.Content.ReadAsStringAsync().Result);
                        }
                    }
                }
            }
            // Returns 0 whatever status codes came back.
            return 0;
        }
    }
}
