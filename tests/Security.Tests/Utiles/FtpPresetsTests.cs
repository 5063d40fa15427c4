using Shared.Utiles.FTP;
using Xunit;

namespace Security.Tests.Utiles
{
    public class FtpPresetsTests
    {
        [Fact]
        public void FtpPresets_ConfigureTheWinScpClient()
        {
            var ing = new ING("usuario", "clave", "127.0.0.1", 22, "sftp://", "/claves/ing.ppk");
            var galrator = new Galrator("usuario", "clave", "127.0.0.1");

            Assert.Equal(22L, ing.Port);
            Assert.Equal("sftp://", ing.Protocol);
            Assert.Equal("/claves/ing.ppk", ing.PrivateKeyFile);
            Assert.Equal(21L, galrator.Port);
            Assert.Equal("ftp://", galrator.Protocol);
            Assert.Null(galrator.PrivateKeyFile);
        }
    }
}
