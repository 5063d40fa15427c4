/*
 * Web API authorization filter that reads the parameter of the request's Authorization header and
 * sends it, with the configured access number, to the validation endpoint. It authorizes only when
 * the result is AUTENTICADO. A missing header, an empty parameter, any other result or any
 * exception all end in false.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.API.Base;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using ELDEREL.Security.Shared.Models.Principal;
using System;
using System.Security.Claims;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Mvc;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API
{
    public class AccessAuthorizeAttribute : BaseAuthorizeAttribute
    {
        int _access;
        public AccessAuthorizeAttribute(int access)
        {
            // Only access numbers of 1 or more are accepted; 0 or a negative value throws when the
            // attribute is built.
            if (access < 1) { throw new ArgumentNullException("access"); }
            _access = access;
        }
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {

            try
            {
                ValidateConfiguration();

                if (actionContext.Request.Headers.Authorization != null && !string.IsNullOrEmpty(actionContext.Request.Headers.Authorization.Parameter))
                {
                    string token = actionContext.Request.Headers.Authorization.Parameter;
                    // The token is URL-escaped so characters such as '+' or '=' survive the query
                    // string; access 5 gives 'access?token=<escaped token>&access=5'.
                    this.validateAction = this.CallValidateEndPoint("access?token=" + Uri.EscapeDataString(token) + "&access=" + _access);
                    return this.validateAction.Result == AuthenticationResult.AuthenticationResultType.AUTENTICADO;
                }
            }
            catch (Exception)
            {
                //En caso de que llegamos aqui sería por error, por lo que no logearemos porque no es importante
            }


            return false;

        }
    }
}
