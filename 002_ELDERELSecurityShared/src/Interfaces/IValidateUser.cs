/*
 * Contract for an MVC sign-in flow that covers login, password-change and logout redirects, the
 * login callback, and access token refresh and retrieval, all driven by a shared configuration and
 * state value.
 */
using ELDEREL.Security.Shared.Models;
using System.Web.Mvc;

namespace ELDEREL.Security.Shared.Interfaces
{
    public interface IValidateUser
    {
        ValidateUserConfig Configuration { get; set; }
        string State { get; set; }
        ActionResult DoLogin(string redirectURL);
        ActionResult DoChangePassword(string redirectURL, string user = null);
        void DoLoginCallback();
        string RefreshToken();
        ActionResult DoLogout();
        string GetAccessToken();
    }
}
