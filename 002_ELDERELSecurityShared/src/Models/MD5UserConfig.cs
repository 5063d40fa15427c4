/*
 * Credentials that, when filled, override ValidateUserConfig's login user and password.
 */
namespace ELDEREL.Security.Shared.Models
{
    public class MD5UserConfig
    {
        public string MD5Key { get; set; }
        public string LoginUser { get; set; }
        public string LoginPass { get; set; }
    }
}
