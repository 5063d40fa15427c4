/*
 * Tests the library's MutexLogger and Cripto helpers and how ValidateUserConfig chooses its login.
 * The logger tests share SecurityLibCollection, switch logging on or off through Configuracion,
 * and poll a temporary log file rather than checking it once. Dispose clears both logging settings
 * and deletes the file, so later tests in the collection start with logging off. The Cripto and
 * config tests need neither the host nor any settings.
 */
using System;
using System.IO;
using System.Threading;
using ELDEREL.Security.Shared;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models;
using ELDEREL.Security.Shared.Utils;
using Xunit;

namespace Security.Tests.SecurityLib
{
    [Collection(SecurityLibCollection.Name)]
    public class MutexLoggerTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own log file name.
        /// </summary>
        private readonly string _logFile = Path.Combine(Path.GetTempPath(), "securitylib-log-" + Guid.NewGuid().ToString("N") + ".txt");

        public void Dispose()
        {
            // Empty values leave logging off for later tests; the InlineData("") case below shows
            // an empty LogActive writes nothing.
            Configuracion.SetItemValue("LogActive", "");
            Configuracion.SetItemValue("LogFile", "");
            File.Delete(_logFile);
        }

        /// <summary>
        /// Checks every 50 ms until the condition holds or time runs out, then once more so a write
        /// landing at the deadline still counts; e.g. 5000 ms gives about 100 checks.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < end)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        [Fact]
        public void ActiveLogAppendsTheMessageToTheLogFile()
        {
            Configuracion.SetItemValue("LogActive", "true");
            Configuracion.SetItemValue("LogFile", _logFile);

            MutexLogger.Log("Inicio de sesión", "LoginController");

            // The Mono.Runtime type exists only on Mono, so null selects the .NET branch.
            if (Type.GetType("Mono.Runtime") == null)
            {
                Assert.True(WaitFor(() => File.Exists(_logFile), 5000));
                string line = File.ReadAllText(_logFile);
                // The line holds a tab, the message, the given source name, the calling method's
                // name and the source file with "Linea " and a number, so these checks tie the
                // entry to this test method and file.
                Assert.Contains("\tInicio de sesión - LoginController.ActiveLogAppendsTheMessageToTheLogFile - ", line);
                Assert.Contains("LoggerAndCriptoTests.cs - Linea ", line);
            }
            else
            {
                // Known Mono limit: the logger's mutex set-up calls Mutex.SetAccessControl, which throws
                // PlatformNotSupportedException on Mono; WriteLog's own catch hides it and nothing is
                // written. The caller is not disturbed.
                Assert.False(WaitFor(() => File.Exists(_logFile), 1500));
            }
        }

        /// <summary>
        /// False or empty LogActive with a file set, and active logging with an empty LogFile, must
        /// each write nothing.
        /// </summary>
        [Theory]
        [InlineData("false", true)]
        [InlineData("", true)]
        [InlineData("true", false)]
        public void InactiveOrUnsetLogWritesNothing(string logActive, bool withFile)
        {
            Configuracion.SetItemValue("LogActive", logActive);
            Configuracion.SetItemValue("LogFile", withFile ? _logFile : "");

            MutexLogger.Log("no se escribe", "Prueba");

            // The one-second wait gives a delayed write time to appear before concluding none
            // happened.
            Assert.False(WaitFor(() => File.Exists(_logFile), 1000));
        }
    }

    public class CriptoTests
    {
        [Theory]
        [InlineData("", "d41d8cd98f00b204e9800998ecf8427e")]
        [InlineData("abc", "900150983cd24fb0d6963f7d28e17f72")]
        [InlineData("The quick brown fox jumps over the lazy dog", "9e107d9d372bb6826bd81d3542a419d6")]
        public void MD5IsTheLowercaseHexDigest(string text, string digest)
        {
            // Each expected digest is 32 lowercase hex characters; the first case hashes the empty
            // string.
            Assert.Equal(digest, Cripto.MD5(text));
        }

        [Fact]
        public void MD5ReadsTheTextAsAscii()
        {
            // Characters outside ASCII become '?' before hashing.
            Assert.Equal(Cripto.MD5("contrase?a"), Cripto.MD5("contraseña"));
        }

        /// <summary>
        /// No MD5 config, or one whose user and pass are null or empty, keeps the plain login; a
        /// user alone replaces only the user; user and pass together replace both. So the LoginUser
        /// and LoginPass read back depend on MD5Config, not only on what was assigned.
        /// </summary>
        [Theory]
        [InlineData(false, null, null, "usuario", "clave")]
        [InlineData(true, null, null, "usuario", "clave")]
        [InlineData(true, "", "", "usuario", "clave")]
        [InlineData(true, "md5user", null, "md5user", "clave")]
        [InlineData(true, "md5user", "5f4dcc3b5aa765d61d8327deb882cf99", "md5user", "5f4dcc3b5aa765d61d8327deb882cf99")]
        public void LoginTakenFromMD5ConfigWhenItHasOne(bool withMd5Config, string md5User, string md5Pass, string user, string pass)
        {
            var config = new ValidateUserConfig { LoginUser = "usuario", LoginPass = "clave" };
            if (withMd5Config)
                config.MD5Config = new MD5UserConfig { MD5Key = "k", LoginUser = md5User, LoginPass = md5Pass };

            Assert.Equal(user, config.LoginUser);
            Assert.Equal(pass, config.LoginPass);
        }
    }
}
