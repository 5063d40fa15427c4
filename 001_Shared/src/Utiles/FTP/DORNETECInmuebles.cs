using Generic.Utiles;

namespace Shared.Utiles.FTP
{
    public class DORNETECInmuebles : Generic.Utiles.WinSCPClient
    {
        public DORNETECInmuebles(string pUser, string pPassword, string pHost) : base(pUser, pPassword, "", pHost)
        {
            this.Port = 21;
            this.Protocol = "ftp://";
        }
    }
}
