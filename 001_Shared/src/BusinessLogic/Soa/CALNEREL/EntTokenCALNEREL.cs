/*
 * Wraps a single token string in a lowercase-named property.
 */
namespace Shared.BusinessLogic.Soa.CALNEREL
{
    public class EntTokenCALNEREL
    {
        public string token { get; set; }
    }
}
