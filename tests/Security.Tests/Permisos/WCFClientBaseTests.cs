/*
 * Runs WCFClientBase against a real service on the loopback. ServicioEcoFixture makes a
 * certificate with openssl, installs it in the machine stores and the trust folder, and hosts
 * IServicioEco over BindingServicios with a custom user-name validator; Dispose undoes each of
 * those steps. The test class constructor writes the certificate serial and the root address into
 * Shared.Configuracion. ComoUsuario builds each ClienteEco while the thread's principal carries a
 * chosen identity, and the client keeps the credentials it picked up then. The service echoes the
 * text together with the last validated user, so a single call shows both the delivery and who
 * signed in.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Threading;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.WCF;
using Security.Tests.SecurityLib;
using Xunit;

namespace Security.Tests.Permisos
{
    /// <summary>
    /// A one-operation contract, shared by the client and the hosted service.
    /// </summary>
    [ServiceContract]
    public interface IServicioEco
    {
        [OperationContract]
        string Eco(string texto);
    }

    /// <summary>
    /// The services' binding: message security with the user name of the thread's identity, encrypted with the
    /// certificate found by SerialCertificadoIdentidad. Built in code: Mono does not apply a binding
    /// configuration with a security element (WSHttpBindingElement.OnApplyConfiguration and
    /// SecurityElementBase.CreateBindingElement throw NotImplementedException), so no configuration name is given.
    /// </summary>
    public class BindingServicios : WSHttpBinding
    {
        /// <summary>
        /// With message security, the body is encrypted with the service certificate and carries a
        /// user name and password token.
        /// </summary>
        public BindingServicios() : base(SecurityMode.Message)
        {
            Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            // Without negotiation the client must already hold the service certificate, which it
            // finds by serial; without a security context every call carries its own credentials
            // and no session is set up.
            Security.Message.NegotiateServiceCredential = false;
            Security.Message.EstablishSecurityContext = false;
        }
    }

    /// <summary>A client of the services, as the applications derive them from WCFClientBase.</summary>
    public class ClienteEco : WCFClientBase<IServicioEco>
    {
        /// <summary>
        /// The relative address is appended to the root address; null for the serial or the base
        /// address lets the client take the configured value, which the tests with no arguments
        /// rely on.
        /// </summary>
        public ClienteEco(string serialCertificado = null, string direccionBase = null)
            : base("Servicios/Eco.svc", typeof(BindingServicios), "", 30, serialCertificado, direccionBase)
        {
        }

        public string Eco(string texto)
        {
            // Client is the channel the base class opened.
            return Client.Eco(texto);
        }
    }

    /// <summary>
    /// A self-signed certificate made with openssl and installed in the machine store (LocalMachine\My, Mono's
    /// /usr/share/.mono/certs), trusted on this machine (LocalMachine\Root and BoringSSL's trust folder, since
    /// WCFClientBase asks for valid certificates only); and a stand-in service on 127.0.0.1 over the services'
    /// binding, that answers with the text and the user name it validated.
    /// </summary>
    public sealed class ServicioEcoFixture : IDisposable
    {
        /// <summary>
        /// Unique per fixture instance, so parallel or repeated runs do not share key files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "perm-cert-" + Guid.NewGuid().ToString("N"));
        private readonly string _trustFile;
        private readonly ServiceHost _host;
        public X509Certificate2 Certificate { get; private set; }
        public string RootAddress { get; private set; }
        /// <summary>
        /// The only account the validator accepts.
        /// </summary>
        public static readonly Dictionary<string, string> Usuarios = new Dictionary<string, string> { { "ana", "secreto" } };

        public ServicioEcoFixture()
        {
            Directory.CreateDirectory(_dir);
            string key = Path.Combine(_dir, "key.pem"), cert = Path.Combine(_dir, "cert.pem"), pfx = Path.Combine(_dir, "cert.pfx");
            // Self-signed RSA 2048 certificate valid for 2 days, with a unique CN so that
            // certificates from earlier runs never match it in the stores.
            IdentityCertificateFixture.OpenSsl("req -x509 -newkey rsa:2048 -nodes -sha256 -days 2 -subj /CN=perm-servicios-" + Guid.NewGuid().ToString("N") + " -keyout " + key + " -out " + cert);
            // The PKCS#12 file joins the key and the certificate so that X509Certificate2 loads
            // them together, with the password "test".
            IdentityCertificateFixture.OpenSsl("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:test -inkey " + key + " -in " + cert + " -out " + pfx);
            var withKey = new X509Certificate2(pfx, "test", X509KeyStorageFlags.Exportable);
            // Certificate holds only the public part; it goes into the stores and is what the
            // client looks up by serial, while withKey keeps the private key for the host.
            Certificate = new X509Certificate2(withKey.Export(X509ContentType.Cert));
            Change(StoreName.My, (store, c) => store.Add(c));
            Change(StoreName.Root, (store, c) => store.Add(c));
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            // The trust file is named after the openssl subject hash plus ".0", the naming used by
            // OpenSSL-style trust folders.
            _trustFile = Path.Combine(trust, IdentityCertificateFixture.OpenSsl("x509 -hash -noout -in " + cert).Trim() + ".0");
            File.Copy(cert, _trustFile, true);

            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // ServiceHost can bind to it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            RootAddress = "http://127.0.0.1:" + port + "/";

            // The endpoint's empty relative address puts it at the base address, root plus
            // "Servicios/Eco.svc", the same path ClienteEco uses.
            _host = new ServiceHost(typeof(ServicioEco), new Uri(RootAddress + "Servicios/Eco.svc"));
            _host.AddServiceEndpoint(typeof(IServicioEco), new BindingServicios(), "");
            var credentials = new ServiceCredentials();
            credentials.ServiceCertificate.Certificate = withKey;
            credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new Validador();
            // The behaviors collection is keyed by type, and adding a second ServiceCredentials
            // would throw, so any existing one is removed first.
            _host.Description.Behaviors.Remove<ServiceCredentials>();
            _host.Description.Behaviors.Add(credentials);
            _host.Open();
        }

        public void Dispose()
        {
            // A failing Close falls back to Abort so the rest of the cleanup still runs; file and
            // folder errors are ignored.
            try { _host.Close(TimeSpan.FromSeconds(5)); } catch (Exception) { _host.Abort(); }
            Change(StoreName.My, (store, c) => store.Remove(c));
            Change(StoreName.Root, (store, c) => store.Remove(c));
            try { File.Delete(_trustFile); } catch (Exception) { }
            try { Directory.Delete(_dir, true); } catch (Exception) { }
        }

        /// <summary>
        /// Opens a LocalMachine store read-write, applies the add or remove to Certificate, and
        /// closes it.
        /// </summary>
        private void Change(StoreName name, Action<X509Store, X509Certificate2> change)
        {
            var store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            change(store, Certificate);
            store.Close();
        }

        /// <summary>The user name of the last message whose password was right.</summary>
        public static string UltimoUsuario;

        private class Validador : UserNamePasswordValidator
        {
            public override void Validate(string userName, string password)
            {
                string esperada;
                // A null user, an unknown user or a different password throws
                // SecurityTokenException, so WCF rejects the message and UltimoUsuario is left
                // untouched.
                if (userName == null || !Usuarios.TryGetValue(userName, out esperada) || esperada != password)
                    throw new SecurityTokenException("Usuario o contraseña incorrectos");
                UltimoUsuario = userName;
            }
        }

        /// <summary>
        /// A new instance handles each call, so the only state between calls is the static
        /// UltimoUsuario.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
        private class ServicioEco : IServicioEco
        {
            public string Eco(string texto)
            {
                // With user ana, "hola" comes back as "hola, ana".
                return texto + ", " + UltimoUsuario;
            }
        }
    }

    /// <summary>
    /// WCFClientBase opens its channel to {RootAddressServicios}{address} with the certificate found by
    /// SerialCertificadoIdentidad and the user and password of the thread's ElderelIdentity.
    /// </summary>
    public class WCFClientBaseTests : IClassFixture<ServicioEcoFixture>
    {
        private readonly ServicioEcoFixture _servicio;

        /// <summary>
        /// xunit creates the fixture once for the class and passes it to each test instance.
        /// </summary>
        public WCFClientBaseTests(ServicioEcoFixture servicio)
        {
            _servicio = servicio;
            // The application's start-up settings (Shared.Configuracion takes each key once per process).
            if (Shared.Configuracion.GetItemValue("SerialCertificadoIdentidad") == "")
                Shared.Configuracion.AddItem("SerialCertificadoIdentidad", servicio.Certificate.SerialNumber);
            if (Shared.Configuracion.GetItemValue("RootAddressServicios") == "")
                Shared.Configuracion.AddItem("RootAddressServicios", servicio.RootAddress);
        }

        /// <summary>
        /// The identity is wrapped in a GenericPrincipal with no roles; the previous principal
        /// comes back even if the call throws.
        /// </summary>
        private static T ComoUsuario<T>(IIdentity identidad, Func<T> llamada)
        {
            IPrincipal anterior = Thread.CurrentPrincipal;
            Thread.CurrentPrincipal = new GenericPrincipal(identidad, null);
            try { return llamada(); }
            finally { Thread.CurrentPrincipal = anterior; }
        }

        private static ElderelIdentity Ana(string password)
        {
            // The password travels in the user model; the client sends whatever is stored there.
            return new ElderelIdentity("ana", new EntUsuarioModel { Usuario = "ana", Password = password });
        }

        [Fact]
        public void ClientOfTheServices_CallsTheServiceAsTheThreadsUserAndCloses()
        {
            // Only the construction runs as Ana; the Opened state right after it shows the channel
            // is opened in the constructor.
            ClienteEco cliente = ComoUsuario(Ana("secreto"), () => new ClienteEco());
            Assert.Equal(CommunicationState.Opened, cliente.State);

            // The call runs after the principal has been restored and still signs in as ana, so
            // the credentials were taken when the client was built.
            Assert.Equal("hola, ana", cliente.Eco("hola"));

            cliente.Close();
            Assert.Equal(CommunicationState.Closed, cliente.State);
        }

        [Fact]
        public void ThePasswordSentIsTheThreadIdentitys_AndNoElderelIdentitySendsNoUser()
        {
            // Both clients are built without error; the failures show only at the first call.
            ClienteEco otraClave = ComoUsuario(Ana("otra"), () => new ClienteEco());
            ClienteEco sinIdentidad = ComoUsuario(new GenericIdentity("windows"), () => new ClienteEco());

            // The service refuses the wrong password; with no user name the channel cannot sign the message in.
            Assert.ThrowsAny<CommunicationException>(() => otraClave.Eco("hola"));
            // A GenericIdentity is not an ElderelIdentity, so no user name is set on the channel.
            Assert.Throws<InvalidOperationException>(() => sinIdentidad.Eco("hola"));
            // Abort rather than Close, since Close on a faulted channel throws.
            otraClave.Abort();
            sinIdentidad.Abort();
        }

        [Fact]
        public void Abort_ClosesAnOpenChannel()
        {
            ClienteEco cliente = ComoUsuario(Ana("secreto"), () => new ClienteEco());

            // Abort ends the channel at once, without the close handshake.
            cliente.Abort();

            Assert.Equal(CommunicationState.Closed, cliente.State);
            // A call on an aborted channel throws; any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => cliente.Eco("hola"));
        }

        [Theory]
        [InlineData("", null, "Parametros WCF no configurados correctamente")]      // no certificate serial
        [InlineData(null, "", "Parametros WCF no configurados correctamente")]      // no base address
        [InlineData("0A0B0C0D", null, "El equipo no tiene conexión a los servicios")] // no such certificate here
        public void MissingSettingsOrCertificate_StopTheClientBeforeAnyChannel(string serial, string direccionBase, string mensaje)
        {
            // Throws<Exception> demands exactly System.Exception, not a subclass; StartsWith
            // leaves room for detail after the message.
            var error = Assert.Throws<Exception>(() => ComoUsuario(Ana("secreto"), () => new ClienteEco(serial, direccionBase)));

            Assert.StartsWith(mensaje, error.Message);
        }
    }
}
