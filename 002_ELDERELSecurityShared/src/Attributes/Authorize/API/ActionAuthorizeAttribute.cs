/*
 * Web API filter that admits a request only when the identity server reports its bearer token as
 * AUTENTICADO for one numeric action. The token is taken from the Authorization header, and the
 * server's verdict is kept in validateAction so the base class can pick the refusal response.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.API.Base;
using System;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API
{
    public class ActionAuthorizeAttribute : BaseAuthorizeAttribute
    {
        private int _action;

        public ActionAuthorizeAttribute(int action)
        {
            // Values below 1 are refused at construction, so every instance carries a positive
            // action number.
            if (action < 1)
            {
                throw new ArgumentNullException("action");
            }

            _action = action;
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            ValidateConfiguration();
            if (actionContext.Request.Headers.Authorization != null && !string.IsNullOrEmpty(actionContext.Request.Headers.Authorization.Parameter))
            {
                string token = actionContext.Request.Headers.Authorization.Parameter;
                // For token "abc" and action 5, the query appended to the validate endpoint is
                // "action?token=abc&action=5".
                validateAction = CallValidateEndPoint("action?token=" + Uri.EscapeDataString(token) + "&action=" + _action);
                return validateAction.Result == Models.AuthenticationResult.AuthenticationResultType.AUTENTICADO;
            }
            return false;
        }
    }
}
