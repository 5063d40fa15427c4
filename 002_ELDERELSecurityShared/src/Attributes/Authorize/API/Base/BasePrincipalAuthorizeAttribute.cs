/*
 * Web API filter base that keeps a per-thread AuthenticationResult for subclasses to set. It
 * changes the refusal only for TOKEN_INVALIDO and leaves every other case to the standard Web API
 * handling.
 */
using ELDEREL.Security.Shared.Models;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace ELDEREL.Security.Shared.Attributes.Authorize.API.Base
{
    public class BasePrincipalAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        private readonly System.Threading.ThreadLocal<AuthenticationResult> _validateAction = new System.Threading.ThreadLocal<AuthenticationResult>();
        protected AuthenticationResult validateAction { get { return _validateAction.Value; } set { _validateAction.Value = value; } }

        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            //Añadimos mejora si token es NO VALIDO, devolvemos en el reasonphrase el error
            if (validateAction != null && validateAction.Result == AuthenticationResult.AuthenticationResultType.TOKEN_INVALIDO)
            {
                // A bare 401 whose reason phrase is the enum name, so the client can tell an
                // invalid token apart from a plain refusal.
                HttpResponseMessage response = new HttpResponseMessage()
                {
                    StatusCode = HttpStatusCode.Unauthorized,
                    ReasonPhrase = AuthenticationResult.AuthenticationResultType.TOKEN_INVALIDO.ToString()
                };
                actionContext.Response = response;
            }
            else
            {
                base.HandleUnauthorizedRequest(actionContext);
            }
        }
    }
}
