/*
 * Checks UtilesWCF's endpoint rewriting on ChannelFactory client endpoints built by Client. These
 * endpoints carry a DNS identity and a "Delegacion" address header, so the tests can see that both
 * survive the rewrite. No service is called; only the addresses are compared.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesWCFTests
    {
        [ServiceContract]
        public interface IServicioPrueba
        {
            [OperationContract]
            string Eco(string texto);
        }

        /// <summary>
        /// The binding is only needed to build the factory. No channel is opened, so nothing has to
        /// listen on these URIs.
        /// </summary>
        private static ChannelFactory<IServicioPrueba> Client(string uri)
        {
            var address = new EndpointAddress(new Uri(uri), EndpointIdentity.CreateDnsIdentity("servicios"),
                AddressHeader.CreateAddressHeader("Delegacion", "urn:prueba", "BCN"));
            return new ChannelFactory<IServicioPrueba>(new BasicHttpBinding(), address);
        }

        [Fact]
        public void ReplaceIPServiceURI_SwapsTheHostAndPortOfAClientEndpointAndKeepsTheRest()
        {
            var factory = Client("http://10.1.2.3:8080/Servicios/Servicio.svc");

            // The third argument turns replacing on. The host and port are swapped, while the
            // scheme and path stay as they were.
            factory.Endpoint.Address = UtilesWCF.ReplaceIPServiceURI("127.0.0.1:9000", factory.Endpoint.Address, true);

            Assert.Equal("http://127.0.0.1:9000/Servicios/Servicio.svc", factory.Endpoint.Address.Uri.ToString());
            Assert.Equal("servicios", factory.Endpoint.Address.Identity.IdentityClaim.Resource);
            Assert.Equal("Delegacion", factory.Endpoint.Address.Headers[0].Name);
        }

        /// <summary>
        /// With replacing on, the new value must be host:port and the endpoint's host must be an
        /// IP, and either gap throws a plain Exception. With replacing off, the address comes back
        /// unchanged even for a value that is not an IP.
        /// </summary>
        [Theory]
        [InlineData("http://10.1.2.3:8080/Servicio.svc", "127.0.0.1", true)]           // ip without port
        [InlineData("http://servidor:8080/Servicio.svc", "127.0.0.1:9000", true)]       // host name in the endpoint
        [InlineData("http://10.1.2.3:8080/Servicio.svc", "no-es-una-ip", false)]        // not replacing: left as it is
        public void ReplaceIPServiceURI_ChecksTheShapeOnlyWhenReplacing(string uri, string ip, bool throws)
        {
            var address = Client(uri).Endpoint.Address;

            if (throws)
                Assert.Throws<Exception>(() => UtilesWCF.ReplaceIPServiceURI(ip, address, true));
            else
                Assert.Equal(uri, UtilesWCF.ReplaceIPServiceURI(ip, address, false).Uri.ToString());
        }

        [Fact]
        public void ReplaceAdressServiceURI_SwapsTheWholeUriAndKeepsIdentityAndHeaders()
        {
            var factory = Client("http://10.1.2.3:8080/Servicios/Servicio.svc");

            // Scheme, host, port and path all change here, unlike with ReplaceIPServiceURI.
            factory.Endpoint.Address = UtilesWCF.ReplaceAdressServiceURI("https://127.0.0.1:9443/Otro.svc", factory.Endpoint.Address);

            Assert.Equal("https://127.0.0.1:9443/Otro.svc", factory.Endpoint.Address.Uri.ToString());
            Assert.Equal("servicios", factory.Endpoint.Address.Identity.IdentityClaim.Resource);
            Assert.Equal("Delegacion", factory.Endpoint.Address.Headers[0].Name);
            // Text that is not a URI fails in Uri parsing with UriFormatException.
            Assert.Throws<UriFormatException>(() => UtilesWCF.ReplaceAdressServiceURI("no es una uri", factory.Endpoint.Address));
        }
    }
}
