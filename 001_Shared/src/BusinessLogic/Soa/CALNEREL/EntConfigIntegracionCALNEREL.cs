/*
 * Holds the settings for reaching the CALNEREL platform: base URI, user, password and two numeric
 * ids.
 */
namespace Shared.BusinessLogic.Soa.CALNEREL
{
    public class EntConfigIntegracionCALNEREL
    {
        public string UriBase { get; set; }
        public string User { get; set; }
        public string Pass { get; set; }
        public int ConpamyId { get; set; }
        public int ClienteId { get; set; }

    }
}
