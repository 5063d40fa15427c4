/*
 * Wraps a WCF channel for contract T that is built once in the constructor through ChannelProxy,
 * with a client certificate from the local machine store and, when available, the current thread's
 * user credentials. Client exposes that channel for calls. Close and Abort act on the proxy. Every
 * other open/close member of ICommunicationObject throws NotSupportedException. State mirrors the
 * proxy and reports Faulted while there is no proxy.
 */
using Generic.WCF;
using Shared.Security;
using System;
using System.Linq;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Generic.Utiles;

namespace Shared.WCF
{
    public class WCFClientBase<T> : ICommunicationObject
    {
        /// <summary>
        /// Set together with mChannel in Config, and stays null until Config succeeds.
        /// </summary>
        protected ChannelProxy<T> mProxy = null;
        protected T mChannel= default(T);


        /// <summary>
        /// The constructor takes SerialCertificate before BaseAddress, while Config takes them in
        /// the reverse order, so the call below swaps them on purpose. RecieveTimeOut defaults to 0
        /// and goes unchanged to GetChannel.
        /// </summary>
        public WCFClientBase(string Address,Type BindingType, string BindingConfigName,int RecieveTimeOut=0,string SerialCertificate=null,string BaseAddress=null)
        {
            this.Config(Address, BindingType, BindingConfigName, RecieveTimeOut,BaseAddress,SerialCertificate);
        }

        public T Client { get { return mChannel; } }

        protected void Config(string Address, Type BindingType, string BindingConfigName,int RecieveTimeOut,string BaseAddress,string SerialCertificate)
        {
            // Only a null argument falls back to the configuration key. An empty string passed in
            // is kept and then fails the check below with an exception.
            string SerialCertificado= SerialCertificate??Configuracion.GetItemValue("SerialCertificadoIdentidad");

            string path = BaseAddress??Configuracion.GetItemValue("RootAddressServicios");

            if (string.IsNullOrEmpty(SerialCertificado) || string.IsNullOrEmpty(path))
                throw new Exception("Parametros WCF no configurados correctamente");
            string user = "";
            string password = "";
            // Credentials are taken only when the current thread's identity is a ElderelIdentity;
            // otherwise empty strings are passed to the channel.
            if (System.Threading.Thread.CurrentPrincipal.Identity is Shared.Security.ElderelIdentity)
            {
                var di = (Shared.Security.ElderelIdentity)System.Threading.Thread.CurrentPrincipal.Identity;
                user = di.Usuario.Usuario;
                password = di.Usuario.Password;

            }

            // The address is appended to the root with no separator, so "root/" plus "Op" gives
            // "root/Op". The root must end with whatever separator the service expects.
            string ServiceName = $"{path}{Address}";

            X509Certificate2 certificado = null;
            // The search uses the serial number in the machine's personal store, read-only. If
            // several certificates match, only the first one is used.
            var certs = UtilesCertificado.findCert(StoreName.My, StoreLocation.LocalMachine, OpenFlags.ReadOnly, X509FindType.FindBySerialNumber, SerialCertificado, true);
            if (certs.Count == 0)
                throw new Exception("El equipo no tiene conexión a los servicios debido a que ha imposible encontrar el certificado necesario instalado en la máquina");
            certificado = certs[0];

            mProxy = new ChannelProxy<T>();
            // The same certificate is passed for both certificate parameters of GetChannel.
            mChannel= mProxy.GetChannel(ServiceName, BindingConfigName.ToString(), BindingType, certificado, certificado, user, password,RecieveTimeOut);
        }


        public void Abort()
        {
            try
            {
                // Abort only acts while the channel is opening, open or faulted; in any other state it does
                // nothing.
                if (mProxy.State == CommunicationState.Opening || mProxy.State == CommunicationState.Opened || mProxy.State == CommunicationState.Faulted)
                    mProxy.AbortChannel();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public void Close(TimeSpan timeout)
        {
            throw new NotSupportedException();
        }

        public void Close()
        {

            try
            {
                if (mProxy != null)
                    mProxy.CloseChannel();
            }
            catch (Exception ex)
            {
                // A faulted channel is recognised only by the word "Faulted" in the exception
                // message. In that case it is aborted and the error is swallowed. Any other close
                // failure is rethrown.
                if (ex.Message.Contains("Faulted"))
                {
                    if (mProxy != null)
                        mProxy.AbortChannel();
                }
                else
                    throw ex;
            }
        }

        public event EventHandler Closed;

        public event EventHandler Closing;

        public void EndClose(IAsyncResult result)
        {
            throw new NotSupportedException();
        }

        public void EndOpen(IAsyncResult result)
        {
            throw new NotSupportedException();
        }

        public event EventHandler Faulted;

        public void Open(TimeSpan timeout)
        {
            throw new NotSupportedException();
        }

        public void Open()
        {
            throw new NotSupportedException();
        }

        public event EventHandler Opened;

        public event EventHandler Opening;

        public CommunicationState State
        {
            get
            {
                // The proxy's state is cast directly to CommunicationState.
                if (mProxy != null)
                    return (CommunicationState)mProxy.State;
                else
                    return CommunicationState.Faulted;
            }
        }
    }
}
