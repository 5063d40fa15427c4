/*
 * Pairs a subject and client ID with one scopes string.
 */
namespace ELDEREL.Security.Shared.Models.Identity
{
    public class Consent
    {
        public string Subject { get; set; }
        public string ClientId { get; set; }
        public string Scopes { get; set; }
    }
}
