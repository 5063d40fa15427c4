using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    /// <summary>
    /// WinSCP client settings for Lanrario. Only user, password and host are supplied; the port and
    /// protocol are fixed.
    /// </summary>
    public class Lanrario : WinSCPClient
    {
        public Lanrario(string pUser, string pPassword, string pHost) : base(pUser, pPassword, "", pHost)
        {
            // Always plain FTP on port 21, so the connection uses no private key.
            this.Port = 21L;
            this.Protocol = "ftp://";
        }
    }
}
