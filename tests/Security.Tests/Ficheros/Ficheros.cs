using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit.Sdk;

namespace Security.Tests.Ficheros
{
    /// <summary>
    /// Runs a test under the culture of the users' machines (es-ES: comma decimal), which the
    /// writers' amount setters are written for.
    /// </summary>
    public class EsEsAttribute : BeforeAfterTestAttribute
    {
        private CultureInfo _culture, _uiCulture;

        public override void Before(MethodInfo methodUnderTest)
        {
            _culture = Thread.CurrentThread.CurrentCulture;
            _uiCulture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }
    }

    /// <summary>A scratch folder for the files a test writes, removed afterwards.</summary>
    public sealed class Carpeta : IDisposable
    {
        public string Ruta { get; } = Path.Combine(Path.GetTempPath(), "ficheros-" + Guid.NewGuid().ToString("N"));

        public Carpeta() { Directory.CreateDirectory(Ruta); }

        public string Fichero(string nombre) { return Path.Combine(Ruta, nombre); }

        public static string[] Lineas(string ruta) { return File.ReadAllLines(ruta); }

        public void Dispose() { try { Directory.Delete(Ruta, true); } catch (IOException) { } }
    }
}
