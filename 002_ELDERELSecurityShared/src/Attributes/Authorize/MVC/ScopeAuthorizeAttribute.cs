/*
 * Authorizes an MVC request by sending the authenticated user's 'access_token' claim and the
 * required scope names to the validation endpoint's 'scope' route; only AUTENTICADO passes.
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
    public class ScopeAuthorizeAttribute : BaseAuthorizeAttribute
    {
        string[] _scopes;
        public ScopeAuthorizeAttribute(params string[] scopes)
        {
            // Only a null array is rejected; an attribute written with no scopes gets an empty
            // array and is accepted.
            if (scopes == null) { throw new ArgumentNullException("scopes"); }
            _scopes = scopes;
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
                    // Each scope becomes a repeated parameter: 'read' and 'write' give
                    // 'scope?token=<token>&scopes=read&scopes=write'; with no scopes the route
                    // ends in '&scopes='.
                    this.validateAction = this.CallValidateEndPoint("scope?token=" + token + "&scopes=" + (string.Join("&scopes=", _scopes)));
                    return this.validateAction.Result == AuthenticationResult.AuthenticationResultType.AUTENTICADO;
                }
            }

            return false;
        }
    }
}
