/*
 * Builds a WinSCPClient with an empty third base argument and sets the port and protocol from the
 * caller.
 */
using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class Alnevex : Generic.Utiles.WinSCPClient
    {
        public Alnevex(string pUser, string pPassword, string pHost, long pPort, string pProtocol)
            : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
