/*
 * Appends log lines to the file named by the LogFile setting, but only when LogActive is set to
 * true. Log captures the caller's member name, file path and line number through compiler
 * attributes. It then queues the write on the thread pool, so the caller never waits and lines may
 * land out of order. Each write takes a machine-wide named mutex, derived from the executing
 * assembly's GUID attribute, for up to 10 seconds so that processes sharing the file append one at
 * a time. Any failure in the write, including a timeout, is dropped silently.
 */
using ELDEREL.Security.Shared.Interfaces;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace ELDEREL.Security.Shared.Logging
{
    public class MutexLogger
    {
        public class LogMessage
        {
            public string Message { get; set; }
            public string Tipo { get; set; }
            public string Metodo { get; set; }
            public string Fichero { get; set; }
            public int Linea { get; set; }
            public DateTime Date { get; set; }

            public LogMessage()
            {
                Date = DateTime.Now;
            }

            public override string ToString()
            {
                return Date.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + Message + " - " + Tipo + "." + Metodo + " - " + Fichero + " - Linea " + Linea + Environment.NewLine;
            }

        }

        public static void Log(string mensaje, string tipo = "", [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            string logActivo = Configuracion.GetItemValue("LogActive");
            // Convert.ToBoolean accepts only true/false text (any case); another non-empty value
            // throws FormatException here, in the caller's thread, before anything is queued.
            if (!String.IsNullOrEmpty(logActivo) && Convert.ToBoolean(logActivo) && !String.IsNullOrEmpty(Configuracion.GetItemValue("LogFile")))
            {
                System.Threading.ThreadPool.QueueUserWorkItem((callback) =>
                {
                    // The LogMessage is built inside the pool callback, so its Date records when
                    // the write ran rather than when Log was called.
                    WriteLog(new LogMessage() { Message = mensaje, Tipo = tipo, Metodo = memberName, Fichero = sourceFilePath, Linea = sourceLineNumber });
                });
            }
        }

        private static void WriteLog(LogMessage mensaje)
        {
            try
            {
                // Waits up to 10000 ms; a timeout throws from the constructor and is swallowed
                // below, losing that line.
                using (var mutex = new SingleGlobalInstance(10000))
                {
                    File.AppendAllText(Configuracion.GetItemValue("LogFile"), mensaje.ToString());
                }                
            }
            catch (Exception)
            {
                //No hago nada si se produce un error
            }
        }

        class SingleGlobalInstance : IDisposable
        {
            public bool hasHandle = false;
            System.Threading.Mutex mutex;

            private void InitMutex()
            {
                // Reads the first GuidAttribute of the executing assembly, so every process
                // running this assembly derives the same mutex name; without the attribute
                // GetValue(0) throws.
                string appGuid = ((System.Runtime.InteropServices.GuidAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false).GetValue(0)).Value.ToString();
                // The Global\ prefix makes the name visible across sessions, and the doubled
                // braces emit literal braces around the GUID.
                string mutexId = string.Format("Global\\{{{0}}}", appGuid);
                mutex = new System.Threading.Mutex(false, mutexId);

                // Grants full control to the world SID so processes under other accounts can open
                // and wait on the same mutex.
                var allowEveryoneRule = new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.FullControl, System.Security.AccessControl.AccessControlType.Allow);
                var securitySettings = new System.Security.AccessControl.MutexSecurity();
                securitySettings.AddAccessRule(allowEveryoneRule);
                mutex.SetAccessControl(securitySettings);
            }

            public SingleGlobalInstance(int timeOut)
            {
                InitMutex();
                try
                {
                    // A negative timeout waits forever; otherwise WaitOne waits that many
                    // milliseconds.
                    if (timeOut < 0)
                        hasHandle = mutex.WaitOne(System.Threading.Timeout.Infinite, false);
                    else
                        hasHandle = mutex.WaitOne(timeOut, false);

                    if (hasHandle == false)
                        throw new TimeoutException("Timeout waiting for exclusive access on SingleInstance");
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    // An abandoned mutex is still acquired by this thread, so it counts as owned
                    // and is released in Dispose.
                    hasHandle = true;
                }
            }
            public void Dispose()
            {
                if (mutex != null)
                {
                    // Releases only when acquired, because ReleaseMutex on a mutex this thread
                    // does not own throws.
                    if (hasHandle)
                        mutex.ReleaseMutex();
                    mutex.Dispose();
                }
            }
        }
    }
}
