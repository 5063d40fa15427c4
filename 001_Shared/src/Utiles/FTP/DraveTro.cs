using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class DraveTro : Generic.Utiles.WinSCPClient
    {
        public DraveTro(string pUser, string pPassword, string pHost)
            : base(pUser, pPassword, "", pHost)
        {
            this.Port = 21;
            this.Protocol = "ftp://";
        }
    }
}
