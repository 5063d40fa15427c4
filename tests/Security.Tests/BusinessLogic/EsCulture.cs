using System;
using System.Globalization;
using System.Threading;

namespace Security.Tests.BusinessLogic
{
    /// <summary>
    /// Runs a test under the users' culture (es-ES), which the amount and date conversions are
    /// written for, and restores the previous one.
    /// </summary>
    internal sealed class EsCulture : IDisposable
    {
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public EsCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }
    }
}
