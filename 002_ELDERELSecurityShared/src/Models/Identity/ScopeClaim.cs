/*
 * A scope's claim, flagged if always put in ID tokens.
 */
namespace ELDEREL.Security.Shared.Models.Identity
{
    public class ScopeClaim
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool AlwaysIncludeInIdToken { get; set; }
    }
}
