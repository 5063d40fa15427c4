/*
 * Shared base for the MVC attributes that validate a token remotely: a subclass calls
 * ValidateConfiguration, then CallValidateEndPoint, and stores the AuthenticationResult in
 * validateAction inside AuthorizeCore. When authorization fails, HandleUnauthorizedRequest reads
 * that per-thread result to choose the unauthorized-error route for SIN_PERMISOS or the login
 * route otherwise. It falls back to the framework's default handling when the matching controller
 * setting is empty. Route names are read from Configuracion on every access.
 */
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ELDEREL.Security.Shared.Attributes.Authorize.MVC.Base
{
    public class BaseAuthorizeAttribute : AuthorizeAttribute
    {
        #region  Variables
        /// <summary>
        /// ThreadLocal keeps concurrent requests that use the same attribute instance from
        /// overwriting each other's result between AuthorizeCore and HandleUnauthorizedRequest.
        /// </summary>
        private readonly System.Threading.ThreadLocal<AuthenticationResult> _validateAction = new System.Threading.ThreadLocal<AuthenticationResult>();
        protected AuthenticationResult validateAction { get { return _validateAction.Value; } set { _validateAction.Value = value; } }

        protected string UnauthorizeErrorController {
            get {
                return Configuracion.GetItemValue("UnauthorizeErrorController");
            }
        }

        protected string UnauthorizeErrorAction{
            get {
                return Configuracion.GetItemValue("UnauthorizeErrorAction");
            }
        }

        protected string LoginController {
            get {
                return Configuracion.GetItemValue("LoginController");
            }
        }

        protected string LoginAction{
            get {
                return Configuracion.GetItemValue("LoginAction");
            }
        }


        protected void ValidateConfiguration()
        {
            if (string.IsNullOrEmpty(Configuracion.IDENTITY_SERVER_BASE_ADDRESS) || string.IsNullOrEmpty(Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT))
                throw new Exception("Faltan parametros de configuración");
            // Reset so HandleUnauthorizedRequest never acts on a result left on this thread by an
            // earlier request.
            validateAction = null;
        }
        #endregion



        #region Métodos Heredados
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {

            // Only SIN_PERMISOS goes to the error route; a null result (no principal, no claim,
            // unauthenticated) or any other result goes to login.
            if (this.validateAction != null && this.validateAction.Result == AuthenticationResult.AuthenticationResultType.SIN_PERMISOS)
            {
                if (!string.IsNullOrEmpty(this.UnauthorizeErrorController))
                {
                    filterContext.Result = new RedirectToRouteResult(
                        new RouteValueDictionary {{ "controller", this.UnauthorizeErrorController },
                                                    { "action", this.UnauthorizeErrorAction }
                                                    });
                }
                else
                {
                    base.HandleUnauthorizedRequest(filterContext);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.LoginController))
                {
                  
                    filterContext.Result = new RedirectToRouteResult(
                        new RouteValueDictionary {{ "controller", this.LoginController  },
                                                    { "action", this.LoginAction},
                                                    { "ReturnUrl", filterContext.RequestContext.HttpContext.Request.Url.AbsoluteUri}
                                                    });
                }
                else
                {
                    base.HandleUnauthorizedRequest(filterContext);
                }
            }

        }
        #endregion



        #region Metodos Internos
        protected AuthenticationResult CallValidateEndPoint(string action)
        {
            // Only the route before '?' is logged, so the token stays out of the log:
            // 'access?token=abc&access=5' logs as the endpoint plus 'access'.
            MutexLogger.Log("CallValidateEndPoint - " + Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT + (action == null ? null : action.Split('?')[0]), this.GetType().Name, "CallValidateEndPoint");

            try
            {
                HttpClient client = new HttpClient()
                {
                    BaseAddress = new Uri(Configuracion.IDENTITY_SERVER_BASE_ADDRESS),
                    DefaultRequestHeaders = { Accept = { new MediaTypeWithQualityHeaderValue("application/json") } }
                };

                // Blocks synchronously on .Result, and the relative URL is the endpoint setting
                // joined directly to the route, so any separator must already be in the setting.
                HttpResponseMessage response = client.GetAsync(Configuracion.IDENTITY_SERVER_VALIDATE_ENDPOINT + action).Result;

                // A non-success status becomes an exception carrying the status code and reason
                // phrase, which propagates out of the caller's AuthorizeCore.
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<AuthenticationResult>().Result;

                }
                else
                    throw new Exception(response.StatusCode + ": No se ha podido conectar al servicio.", new Exception(response.ReasonPhrase));


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
