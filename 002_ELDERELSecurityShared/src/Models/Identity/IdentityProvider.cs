/*
 * Names an identity provider; its only data is Name.
 */
namespace ELDEREL.Security.Shared.Models.Identity
{
    public class IdentityProvider
    {
        public string Name { get; set; }
    }
}
