/*
 * Settings for a client that logs in to the identity server: client credentials, scopes,
 * endpoints, callbacks and retry behavior. LoginUser and LoginPass return their own stored values
 * unless MD5Config supplies non-empty ones.
 */
using System;

namespace ELDEREL.Security.Shared.Models
{
    public  class ValidateUserConfig
    {
        public string ClientID { get; set; }
        public string SecretID { get; set; }
        public string[] Scopes { get; set; }

        string loginUser;
        public string LoginUser { get
            {
                // A non-empty MD5Config.LoginUser wins, so a value set through LoginUser is hidden
                // until MD5Config is cleared or its user emptied.
                if (MD5Config != null && !String.IsNullOrEmpty(MD5Config.LoginUser))
                {
                    return MD5Config.LoginUser;
                }
                return loginUser;
            }
            set
            {
                loginUser = value;
            }
            
        }

        string loginPass;
        public string LoginPass
        {
            get
            {
                // Same precedence as LoginUser but checked independently: with MD5Config holding a
                // user and an empty password, the user comes from MD5Config and the password from
                // this object.
                if (MD5Config != null && !String.IsNullOrEmpty(MD5Config.LoginPass))
                {
                    return MD5Config.LoginPass;
                }
                return loginPass;
            }
            set
            {
                loginPass = value;
            }
        }
        public string URLLoginCallback { get; set; }
        public string URLLogoutCallback { get; set; }

        public string IdentityServerBaseAddress { get; set; }
        public string AuthorizeEndPoint { get; set; }
        public string TokenEndPoint { get; set; }
        public string LogoutEndPoint { get; set; }

        public int MaxRetry { get; set; }
        public bool RetryForceLogin { get; set; }
        public bool ThrowException { get; set; }
        public string SerialTrustedPersonCertificate { get; set; }
        public MD5UserConfig MD5Config { get; set; }
    }
}
