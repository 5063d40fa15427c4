/*
 * Builds a WinSCPClient with an empty third base argument and sets the port and protocol from the
 * caller.
 */
namespace Shared.Utiles.FTP
{
    public class ValsaNix : Generic.Utiles.WinSCPClient
    {
        public ValsaNix(string pUser, string pPassword, string pHost, long pPort, string pProtocol)
            : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
