/*
 * Sets up WinSCPClient with credentials, host and a caller-supplied port and protocol, passing an
 * empty third base argument.
 */
using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class ISYC : WinSCPClient
    {
        public ISYC(string pUser, string pPassword, string pHost, long pPort, string pProtocol) : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
