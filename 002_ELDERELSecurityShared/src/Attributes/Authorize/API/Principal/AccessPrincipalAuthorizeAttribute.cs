/*
 * Authorizes from the principal of the logged-in user rather than by calling the identity server,
 * so it does not read the identity server configuration. An access value of 0 or less admits any
 * logged-in user.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.API.Base;
using ELDEREL.Security.Shared.Models;
using ELDEREL.Security.Shared.Models.Principal;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API.Principal
{
    public class AccessPrincipalAuthorizeAttribute : BaseAuthorizeAttribute
    {
        private int _access;

        public AccessPrincipalAuthorizeAttribute(int access)
        {
            _access = access;
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Preset so that, when no user is logged in, the base refusal reports SIN_AUTENTICAR.
            validateAction = new AuthenticationResult { Result = AuthenticationResult.AuthenticationResultType.SIN_AUTENTICAR };
            CustomPrincipal operarioPrincipal = CustomPrincipal.GetLoggedUser();
            if (operarioPrincipal != null)
            {
                // With access 12 and a user whose ListAccesos holds 3 and 7, the result is
                // SIN_PERMISOS and the request is refused.
                if (_access > 0 && !operarioPrincipal.ListAccesos.Contains(_access))
                {
                    validateAction = new AuthenticationResult { Result = AuthenticationResult.AuthenticationResultType.SIN_PERMISOS };
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
