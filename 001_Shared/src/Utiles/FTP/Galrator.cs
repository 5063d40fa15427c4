using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    /// <summary>
    /// Galrator settings. Only credentials and host are passed in, and the connection is fixed to
    /// plain FTP on port 21.
    /// </summary>
    public class Galrator : WinSCPClient
    {
        public Galrator(string pUser, string pPassword, string pHost) : base(pUser, pPassword, "", pHost)
        {
            this.Port = 21L;
            this.Protocol = "ftp://";
        }
    }
}
