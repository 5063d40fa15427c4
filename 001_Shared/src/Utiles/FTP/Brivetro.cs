using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    /// <summary>
    /// Brivetro settings. Port and protocol come from the caller, and no private key is configured.
    /// </summary>
    public class Brivetro : WinSCPClient
    {
        public Brivetro(string pUser, string pPassword, string pHost, long pPort, string pProtocol) : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
