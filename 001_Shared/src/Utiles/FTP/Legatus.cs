/*
 * Configures WinSCPClient from caller-given credentials, host, port and protocol, with an empty
 * string as the base's third argument.
 */
using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class Legatus : WinSCPClient
    {
        public Legatus(string pUser, string pPassword, string pHost, long pPort, string pProtocol) : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
