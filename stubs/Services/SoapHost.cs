// Stands in for the remote SOAP servers the library's clients call (GARLATOR, CommEntityWS): hosts
// a stand-in service in a WCF ServiceHost over BasicHttpBinding on 127.0.0.1, on a free port.
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

namespace Stubs.Services
{
    public sealed class SoapHost : IDisposable
    {
        private readonly ServiceHost _host;

        // Mono's HTTP transport registers listeners in shared tables; hosts open one at a time.
        private static readonly object OpenLock = new object();

        public EndpointAddress Address { get; }

        private SoapHost(ServiceHost host, EndpointAddress address)
        {
            _host = host;
            Address = address;
        }

        /// <summary>Opens <paramref name="service"/> (a singleton) as <typeparamref name="TContract"/> at http://127.0.0.1:{free port}/{path}.</summary>
        public static SoapHost Open<TContract>(object service, string path)
        {
            lock (OpenLock)
            {
                var uri = new Uri("http://127.0.0.1:" + FreePort() + "/" + path);
                var host = new ServiceHost(service, uri);
                host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), "");
                host.Open();
                return new SoapHost(host, new EndpointAddress(uri));
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            try { _host.Close(TimeSpan.FromSeconds(5)); }
            catch (CommunicationException) { _host.Abort(); }
            catch (TimeoutException) { _host.Abort(); }
        }
    }
}
