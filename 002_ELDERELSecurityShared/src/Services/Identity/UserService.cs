/*
 * Forwards the current request's Authorization header to the identity server's connect/userinfo
 * endpoint and wraps the returned JSON object in a User. It returns null when the header is
 * missing or cannot be parsed, and throws when the server answers with a non-success status. The
 * HTTP calls block on their async results through Result.
 */
using ELDEREL.Security.Shared.Interfaces.Services;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models.Identity;
using ELDEREL.Security.Shared.Utils;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Web;

namespace ELDEREL.Security.Shared.Services.Identity
{
    public class UserService : IUserService
    {
        public User GetIdentityUserInfo()
        {
            MutexLogger.Log("GetIdentityUserInfo", typeof(UserService).Name);
            try
            {
                // Headers.Get returns null when the header is absent, which the IsNullOrEmpty
                // check below treats as no credentials.
                string authorization = HttpContext.Current.Request.Headers.Get("Authorization");
                AuthenticationHeaderValue authenticationHeader;

                if (!String.IsNullOrEmpty(authorization) && AuthenticationHeaderValue.TryParse(authorization, out authenticationHeader))
                {
                    // The parsed header is passed on unchanged, whatever scheme the caller used;
                    // the base address comes from Configuracion, and an unset value makes the Uri
                    // constructor throw.
                    using (HttpClient client = new HttpClient
                    {
                        BaseAddress = new Uri(Configuracion.IDENTITY_SERVER_BASE_ADDRESS),
                        DefaultRequestHeaders =
                        {
                            Accept = { new MediaTypeWithQualityHeaderValue("application/json") },
                            Authorization = authenticationHeader
                        }
                    })
                    using (var response = client.GetAsync("connect/userinfo").Result)
                    {
                    if (response.IsSuccessStatusCode)
                    {
                        return new User(response.Content.ReadAsAsync<Dictionary<string, object>>().Result);
                    }
                    else
                    {
                        // The status code leads the message and the reason phrase is carried as
                        // the inner exception.
                        throw new Exception(String.Format("{0}: No se ha podido conectar al servicio.", response.StatusCode), new Exception(response.ReasonPhrase));
                    }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Every failure, including HTTP, parsing and the non-success case above, reaches
                // the caller as an exception.
                throw ex;
            }
        }
    }
}
