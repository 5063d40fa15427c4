/*
 * Builds an HTTP 401 response carrying a Bearer challenge header and a JSON HttpError body.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Web.Http;

namespace ELDEREL.Security.Shared.Models
{
    public class OAuthUnauthorizedResponse : HttpResponseMessage
    {
        public OAuthUnauthorizedResponse(string _error = null, string _errorDescription = null)
        {
            // Example: error "invalid_token" with description "expired" gives
            // error="invalid_token", error_description="expired"; with no description only the
            // error part is sent.
            string wwwAuthorization = $"error=\"{_error}\"";

            if (!String.IsNullOrEmpty(_errorDescription))
                wwwAuthorization += $", error_description=\"{_errorDescription}\"";

            StatusCode = HttpStatusCode.Unauthorized;
            Headers.WwwAuthenticate.Add(new AuthenticationHeaderValue("Bearer", wwwAuthorization));
            // The JSON body's message is the description, which may be null.
            Content = new ObjectContent<HttpError>(new HttpError(_errorDescription), new JsonMediaTypeFormatter(), "application/json");
        }
    }
}
