/*
 * Sets up WinSCPClient with a caller-chosen port, protocol and private key file, passing an empty
 * string as the base's third argument.
 */
using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class ING : WinSCPClient
    {
        public ING(string pUser, string pPassword, string pHost, long pPort, string pProtocol, string pPrivateKeyFile) : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
            this.PrivateKeyFile = pPrivateKeyFile;
        }
    }
}
