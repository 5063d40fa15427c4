/*
 * Web API filter that asks the identity server whether the bearer token covers a set of scopes.
 * Unlike ActionAuthorizeAttribute, it catches any exception, including missing configuration and
 * server failures, logs its message and refuses the request.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.API.Base;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using System;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API
{
    public class ScopeAuthorizeAttribute : BaseAuthorizeAttribute
    {
        private string[] _scopes;

        /// <summary>
        /// A null array is refused, but an empty one is accepted and sends no scopes parameter.
        /// </summary>
        public ScopeAuthorizeAttribute(params string[] scopes)
        {
            if (scopes == null)
            {
                throw new ArgumentNullException("scopes");
            }

            _scopes = scopes;
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            MutexLogger.Log("Inicio");
            try
            {
                ValidateConfiguration();
                if (actionContext.Request.Headers.Authorization != null && !string.IsNullOrEmpty(actionContext.Request.Headers.Authorization.Parameter))
                {
                    string token = actionContext.Request.Headers.Authorization.Parameter;
                    // Each scope becomes its own repeated parameter: scopes "a" and "b" give
                    // "scope?token=T&scopes=a&scopes=b". A null entry is sent as an empty value.
                    validateAction = CallValidateEndPoint("scope?token=" + Uri.EscapeDataString(token) + "&scopes=" + string.Join("&scopes=", Array.ConvertAll(_scopes, s => Uri.EscapeDataString(s ?? string.Empty))));
                    return validateAction.Result == AuthenticationResult.AuthenticationResultType.AUTENTICADO;
                }
            }
            catch (Exception exc)
            {
                // Swallowing the exception makes the method return false, so the client gets a 401
                // built from whatever validateAction holds instead of a server error.
                MutexLogger.Log(exc.Message);
            }
            finally
            {
                MutexLogger.Log("Fin");
            }
            return false;
        }
    }
}
