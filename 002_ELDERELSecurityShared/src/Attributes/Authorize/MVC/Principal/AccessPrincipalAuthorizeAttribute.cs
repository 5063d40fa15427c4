/*
 * Authorizes an MVC request from the logged-in CustomPrincipal without calling the identity
 * server. It requires a principal and an accepted double check when a double-check service is set.
 * For a positive access number, that number must also appear in the principal's access list. Each
 * failure records a result that the base HandleUnauthorizedRequest turns into a redirect.
 */
using ELDEREL.Security.Shared.Attributes.Authorize.MVC.Principal.Base;
using ELDEREL.Security.Shared.Models;
using ELDEREL.Security.Shared.Models.Principal;
using ELDEREL.Security.Shared.Services;
using System;
using System.Linq;
using System.Web;

namespace ELDEREL.Security.Shared.Attributes.Authorize.MVC.Principal
{
    public class AccessPrincipalAuthorizeAttribute : BasePrincipalAuthorizeAttribute
    {

        int _access;
        public AccessPrincipalAuthorizeAttribute(int access)
        {
            _access = access;
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            // Set first so a missing principal counts as not authenticated and leads to login.
            validateAction = new AuthenticationResult() { Result = AuthenticationResult.AuthenticationResultType.SIN_AUTENTICAR };
            CustomPrincipal customPrincipal = CustomPrincipal.GetLoggedUser();

            if (customPrincipal != null)
            {
                if (Services.Manager.DoubleCheckService != null && Services.Manager.DoubleCheckService.IsDoubleCheckAuthenticated(customPrincipal) == false)
                {
                    validateAction = new AuthenticationResult() { Result = AuthenticationResult.AuthenticationResultType.FALTA_DOBLE_AUTENTICACION };
                    return false;
                }

                // An access number of 0 or less skips the list check, so only a logged-in,
                // double-checked user is needed.
                if (_access > 0)
                {
                    if (customPrincipal.ListAccesos.Contains(_access) == false)
                    {
                        validateAction = new AuthenticationResult() { Result = AuthenticationResult.AuthenticationResultType.SIN_PERMISOS };
                        return false;
                    }
                }
                return true;
            }
            else
                return false;
        }
    }
}
