/*
 * MVC filter that takes the 'access_token' claim of an authenticated ClaimsPrincipal and asks the
 * identity server, through the base CallValidateEndPoint, whether it grants the configured access
 * number. Only AUTENTICADO passes, and the stored result lets HandleUnauthorizedRequest choose the
 * redirect.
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
    public class AccessAuthorizeAttribute : BaseAuthorizeAttribute
    {
        int _access;
        public AccessAuthorizeAttribute(int access) {
            if (access < 1) { throw new ArgumentNullException("access"); }
            _access = access;
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            // Throws when the endpoint settings are missing and clears this thread's previous
            // result.
            ValidateConfiguration();
            ClaimsPrincipal identity = httpContext.User as ClaimsPrincipal;

            if (identity != null)
            {
                Claim accessToken = identity.Claims.Where(c => c.Type == "access_token").FirstOrDefault();
                if (identity.Identity.IsAuthenticated && accessToken != null)
                {
                    string token = accessToken.Value;
                    // The token is not escaped here, and HTTP failures throw instead of returning
                    // false.
                    this.validateAction = this.CallValidateEndPoint("access?token=" + token + "&access=" + _access);
                    return this.validateAction.Result == AuthenticationResult.AuthenticationResultType.AUTENTICADO;
                }
            }

            return false;
        }
    }
}
