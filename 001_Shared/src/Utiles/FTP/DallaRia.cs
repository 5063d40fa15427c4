using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    /// <summary>
    /// DallaRia settings. Port and protocol are chosen by the caller, with password authentication
    /// only.
    /// </summary>
    public class DallaRia : WinSCPClient
    {
        public DallaRia(string pUser, string pPassword, string pHost, long pPort, string pProtocol) : base(pUser, pPassword, "", pHost)
        {
            this.Port = pPort;
            this.Protocol = pProtocol;
        }
    }
}
