/*
 * Authorizes an MVC request by sending the authenticated user's 'access_token' claim and the
 * configured action number to the validation endpoint's 'action' route; only an AUTENTICADO result
 * passes.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.MVC.Base;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using ELDEREL.Security.Shared.Models.Principal;
using System;
using System.Linq;
using System.Security.Claims;
using System.Web;
using System.Web.Mvc;

namespace ELDEREL.Security.Shared.Attributes.Authorize.MVC
{
    public class ActionAuthorizeAttribute : BaseAuthorizeAttribute
    {
        int _action;
        public ActionAuthorizeAttribute(int action)
        {
            // Action numbers below 1 are rejected when the attribute is constructed.
            if (action < 1) { throw new ArgumentNullException("action"); }
            _action = action;
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            ValidateConfiguration();
            ClaimsPrincipal identity = httpContext.User as ClaimsPrincipal;

            if (identity != null)
            {
                Claim accessToken = identity.Claims.Where(c => c.Type == "access_token").FirstOrDefault();
                if (identity.Identity.IsAuthenticated && accessToken != null)
                {
                    string token = accessToken.Value;
                    // Action 7 builds 'action?token=<token>&action=7', which the base appends to
                    // the validate endpoint; a failed HTTP call throws rather than returning
                    // false.
                    this.validateAction = this.CallValidateEndPoint("action?token=" + token + "&action=" + _action);
                    return this.validateAction.Result == AuthenticationResult.AuthenticationResultType.AUTENTICADO;
                }
            }

            return false;
        }
    }
}
