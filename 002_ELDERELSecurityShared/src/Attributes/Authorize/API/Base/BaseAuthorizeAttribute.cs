/*
 * Shared base for Web API filters that ask a remote identity server about a token. Subclasses call
 * ValidateConfiguration first, then CallValidateEndPoint, and store the returned
 * AuthenticationResult in validateAction. When IsAuthorized returns false,
 * HandleUnauthorizedRequest reads that stored result to build an OAuthUnauthorizedResponse with a
 * matching code and message.
 */
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API.Base
{
    public class BaseAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        private readonly System.Threading.ThreadLocal<AuthenticationResult> _validateAction = new System.Threading.ThreadLocal<AuthenticationResult>();
        /// <summary>
        /// Holds the request's validation result so HandleUnauthorizedRequest can choose the response.
        /// It is kept per thread, as one filter instance serves concurrent requests.
        /// </summary>
        protected AuthenticationResult validateAction { get { return _validateAction.Value; } set { _validateAction.Value = value; } }

        /// <summary>
        /// Throws when either identity server setting is empty. Otherwise it clears the stored
        /// result, so a request that never reaches the server is refused with the default
        /// SIN_AUTENTICAR response rather than a result left over from an earlier request on the
        /// same thread.
        /// </summary>
        protected void ValidateConfiguration()
        {
            if (string.IsNullOrEmpty(Configuracion.IDENTITY_SERVER_BASE_ADDRESS) || string.IsNullOrEmpty(Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT))
            {
                throw new Exception("Faltan parametros de configuración");
            }

            validateAction = null;
        }

        /// <summary>
        /// SIN_PERMISOS and TOKEN_INVALIDO each get their own code and message. Any other result,
        /// and a missing one, falls back to SIN_AUTENTICAR.
        /// </summary>
        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            if (validateAction != null)
            {
                switch (validateAction.Result)
                {
                    case AuthenticationResult.AuthenticationResultType.SIN_PERMISOS:
                        actionContext.Response = new OAuthUnauthorizedResponse(AuthenticationResult.AuthenticationResultType.SIN_PERMISOS.ToString(), "No dispone de permisos suficientes para acceder al recurso");
                        break;
                    case AuthenticationResult.AuthenticationResultType.TOKEN_INVALIDO:
                        actionContext.Response = new OAuthUnauthorizedResponse(AuthenticationResult.AuthenticationResultType.TOKEN_INVALIDO.ToString(), "Token de acceso no válido");
                        break;
                    default:
                        actionContext.Response = new OAuthUnauthorizedResponse(AuthenticationResult.AuthenticationResultType.SIN_AUTENTICAR.ToString(), "Se ha denegado la autorización para esta solicitud");
                        break;
                }
            }
            else
            {
                actionContext.Response = new OAuthUnauthorizedResponse(AuthenticationResult.AuthenticationResultType.SIN_AUTENTICAR.ToString(), "Se ha denegado la autorización para esta solicitud");
            }
        }

        /// <summary>
        /// Sends a synchronous GET to the base address plus the validate endpoint plus the given
        /// path and query, and asks for JSON. Only the part before '?' is logged: for
        /// "action?token=abc&amp;action=5" the log shows the endpoint followed by "action", so the
        /// token is not written to the log.
        /// </summary>
        protected AuthenticationResult CallValidateEndPoint(string action)
        {
            int queryIndex = action == null ? -1 : action.IndexOf('?');
            MutexLogger.Log("CallValidateEndPoint - " + Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT + (queryIndex >= 0 ? action.Substring(0, queryIndex) : action));
            try
            {
                using (HttpClient client = new HttpClient
                {
                    BaseAddress = new Uri(Configuracion.IDENTITY_SERVER_BASE_ADDRESS),
                    DefaultRequestHeaders = { Accept = { new MediaTypeWithQualityHeaderValue("application/json") } }
                })
                using (HttpResponseMessage response = client.GetAsync(Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT + action).Result)
                {

                // A non-success status becomes an exception whose message starts with the status
                // code and whose inner exception carries the reason phrase. The caller decides
                // whether this ends the request or only refuses it.
                if (response.IsSuccessStatusCode)
                {
                    // Blocks until the JSON body has been deserialized into an
                    // AuthenticationResult.
                    return response.Content.ReadAsAsync<AuthenticationResult>().Result;
                }
                else
                {
                    throw new Exception(string.Format("{0}: No se ha podido conectar al servicio.", response.StatusCode), new Exception(response.ReasonPhrase));
                }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
