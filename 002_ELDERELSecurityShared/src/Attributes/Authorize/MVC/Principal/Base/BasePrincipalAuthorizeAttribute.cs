/*
 * Base for principal-based MVC authorization that turns the AuthenticationResult a subclass stored
 * in validateAction into a redirect on failure. SIN_PERMISOS leads to the unauthorized-error route
 * and FALTA_DOBLE_AUTENTICACION to the double-check route. Anything else, including a null result,
 * leads to the login route with the current URL as ReturnUrl. Route names are read from
 * Configuracion on each access, and an empty controller setting falls back to the framework's
 * default unauthorized handling.
 */
using ELDEREL.Security.Shared.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ELDEREL.Security.Shared.Attributes.Authorize.MVC.Principal.Base
{
    public class BasePrincipalAuthorizeAttribute : AuthorizeAttribute
    {

        #region  Variables
        /// <summary>
        /// Per-thread storage gives concurrent requests that use the same attribute instance
        /// separate results.
        /// </summary>
        private readonly System.Threading.ThreadLocal<AuthenticationResult> _validateAction = new System.Threading.ThreadLocal<AuthenticationResult>();
        protected AuthenticationResult validateAction { get { return _validateAction.Value; } set { _validateAction.Value = value; } }

        protected string UnauthorizeErrorController
        {
            get
            {
                return Configuracion.GetItemValue("UnauthorizeErrorController");
            }
        }

        protected string UnauthorizeErrorAction
        {
            get
            {
                return Configuracion.GetItemValue("UnauthorizeErrorAction");
            }
        }

        protected string LoginController
        {
            get
            {
                return Configuracion.GetItemValue("LoginController");
            }
        }

        protected string LoginAction
        {
            get
            {
                return Configuracion.GetItemValue("LoginAction");
            }
        }

        /// <summary>
        /// Route settings for the double-check step, used only for FALTA_DOBLE_AUTENTICACION
        /// results.
        /// </summary>
        protected string DoubleCheckController
        {
            get
            {
                return Configuracion.GetItemValue("DoubleCheckController");
            }
        }

        protected string DoubleCheckAction
        {
            get
            {
                return Configuracion.GetItemValue("DoubleCheckAction");
            }
        }
        #endregion

        #region Métodos Heredados
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {

            // This class never resets the result, so a subclass must assign validateAction at the
            // start of AuthorizeCore, as AccessPrincipalAuthorizeAttribute does, or an earlier
            // request's result on this thread could pick the redirect.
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
                // The double-check redirect carries no ReturnUrl, unlike the login redirect.
                if (this.validateAction != null && this.validateAction.Result == AuthenticationResult.AuthenticationResultType.FALTA_DOBLE_AUTENTICACION)
                {

                    if (!string.IsNullOrEmpty(this.DoubleCheckController))
                        filterContext.Result = new RedirectToRouteResult(
                            new RouteValueDictionary {{ "controller", this.DoubleCheckController },
                                                        { "action", this.DoubleCheckAction   }
                                                        });

                    else
                    {
                        base.HandleUnauthorizedRequest(filterContext);
                    }

                }
                else
                {

                    if (!string.IsNullOrEmpty(this.LoginController))
                    {
                        // ReturnUrl holds the absolute URL of the denied request.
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

        }
        #endregion
    }
}
