/*
 * Runs the IServiceMunicipio contract end to end over real WCF. A single in-process
 * MunicipioService instance is hosted on a loopback HTTP port chosen by FreePort, and a
 * ChannelFactory client calls Get, GetItem and Add. The asserts then inspect both what the service
 * stored in its Received field and what came back to the client. Requests and replies cross
 * BasicHttpBinding, so every value checked has been serialized and deserialized; the test fails if
 * a field of EntMunicipioRequest or EntMunicipioModel does not survive the contract. The host and
 * factory are aborted in a finally block so the port is released even when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.ServiceContracts.Nacional.Maestros;
using Xunit;

namespace Security.Tests.Contratos
{
    public class MunicipioServiceTests
    {
        /// <summary>
        /// IServiceMunicipio hosted by a ServiceHost on 127.0.0.1 and called through a ChannelFactory:
        /// the request's Field values reach the service, the models and the request come back with
        /// their values, and a declared validation fault arrives typed.
        /// </summary>
        [Fact]
        public void Municipio_contract_carries_request_fields_models_and_faults_over_WCF()
        {
            // The host is built from this instance, which WCF accepts only when the service type
            // is marked InstanceContextMode.Single. Keeping the reference lets the test read
            // Received after the call.
            var service = new MunicipioService();
            // FreePort supplies a port the OS reported as free, so runs do not depend on a fixed
            // number being available.
            var address = new Uri("http://127.0.0.1:" + FreePort() + "/Municipio");
            var host = new ServiceHost(service, address);
            // An empty relative address makes the endpoint listen at the base address itself,
            // which is the same address the client factory is given below.
            host.AddServiceEndpoint(typeof(IServiceMunicipio), new BasicHttpBinding(), "");
            host.Open();
            var factory = new ChannelFactory<IServiceMunicipio>(new BasicHttpBinding(), new EndpointAddress(address));
            try
            {
                IServiceMunicipio client = factory.CreateChannel();
                var alta = new DateTime(2024, 3, 15, 10, 30, 0);
                var filter = new EntMunicipioRequest();
                // Four Field values are set and CodigoIne is left alone, so the round trip can
                // check that an unset field arrives as null.
                filter.Codigo.Value = 4015;
                filter.Nombre.Value = "Alcalá de Henares";
                filter.CodigoIneProvincia.Value = "28";
                filter.FechaAltaBaseDatos.Value = alta;

                // Get stores the request it receives and builds its single model from those
                // values, so one call checks both directions.
                List<EntMunicipioModel> models = client.Get(filter);

                // Received is the server-side object rebuilt from the SOAP message, not the filter
                // instance created above.
                EntMunicipioRequest received = service.Received;
                Assert.Equal(4015, received.Codigo.Value);
                Assert.Equal("Alcalá de Henares", received.Nombre.Value);
                Assert.Equal("28", received.CodigoIneProvincia.Value);
                Assert.Equal(alta, received.FechaAltaBaseDatos.Value);
                Assert.Null(received.CodigoIne.Value);
                // DbFieldName and RelationList are never set by the test; these lines check what
                // the received request carries for them.
                Assert.Equal("MUNNOMBRE", received.Nombre.DbFieldName);
                Assert.Equal(4, received.RelationList.Count);

                EntMunicipioModel model = Assert.Single(models);
                Assert.Equal(4015, model.Codigo);
                Assert.Equal("Alcalá de Henares", model.Nombre);
                Assert.Equal("28", model.CodigoIneProvincia);
                Assert.Equal("Madrid", model.Provincia);
                Assert.Equal(alta, model.FechaAltaBaseDatos);
                // Provincia "Madrid" and 13 are constants written by the service's Get, so they
                // check model fields that do not come from the request.
                Assert.Equal(13, model.CodigoComunidadAutonoma);

                // GetItem returns its argument unchanged, so the request type is also checked on
                // the way back to the client.
                EntMunicipioRequest item = client.GetItem(filter);
                Assert.Equal(4015, item.Codigo.Value);
                Assert.Equal("Alcalá de Henares", item.Nombre.Value);
                Assert.Equal(alta, item.FechaAltaBaseDatos.Value);

                // Only Codigo is set. Add checks Nombre first, so the call ends in the fault and
                // never reaches the Codigo conversion.
                var sinNombre = new EntMunicipioRequest();
                sinNombre.Codigo.Value = 1;
                var fault = Assert.Throws<FaultException<ValidationFaultException>>(() => client.Add(sinNombre));
                Assert.Equal("Nombre es obligatorio", fault.Reason.ToString());

                ((ICommunicationObject)client).Close();
            }
            finally
            {
                // Abort is used in the finally block because, unlike Close, it does not throw on a
                // faulted object. That way cleanup cannot replace the assert failure that got the
                // test here.
                factory.Abort();
                host.Abort();
            }
        }

        private static int FreePort()
        {
            // Port 0 asks the OS for any free loopback port. The listener is stopped at once so
            // that ServiceHost can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Test implementation: answers from the request it receives.</summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private sealed class MunicipioService : IServiceMunicipio
        {
            /// <summary>
            /// Written by Get on the service side and read by the test after the synchronous call
            /// has returned.
            /// </summary>
            public EntMunicipioRequest Received;

            /// <summary>
            /// Add validates only that Nombre is set. When a name is present it returns Codigo
            /// converted to long, so 4015 gives 4015L.
            /// </summary>
            public long Add(EntMunicipioRequest oMunicipio)
            {
                if (oMunicipio.Nombre.Value == null)
                    throw new FaultException<ValidationFaultException>(new ValidationFaultException(),
                        new FaultReason("Nombre es obligatorio"));
                return Convert.ToInt64(oMunicipio.Codigo.Value);
            }

            public List<EntMunicipioModel> Get(EntMunicipioRequest oMunicipio)
            {
                Received = oMunicipio;
                return new List<EntMunicipioModel>
                {
                    new EntMunicipioModel
                    {
                        // The casts assume Codigo, Nombre, CodigoIneProvincia and
                        // FechaAltaBaseDatos all hold values; the test sets all four before
                        // calling Get.
                        Codigo = (int)oMunicipio.Codigo.Value,
                        Nombre = (string)oMunicipio.Nombre.Value,
                        CodigoIneProvincia = (string)oMunicipio.CodigoIneProvincia.Value,
                        Provincia = "Madrid",
                        FechaAltaBaseDatos = (DateTime)oMunicipio.FechaAltaBaseDatos.Value,
                        CodigoComunidadAutonoma = 13,
                    }
                };
            }

            public EntMunicipioRequest GetItem(EntMunicipioRequest oMunicipioFilter) { return oMunicipioFilter; }

            /// <summary>
            /// Members the test never calls, including every Begin/End asynchronous pair the
            /// interface requires, throw NotSupportedException.
            /// </summary>
            public long Update(EntMunicipioRequest oMunicipioValue, EntMunicipioRequest oMunicipioFilter) { throw new NotSupportedException(); }
            public long Delete(EntMunicipioRequest oMunicipio) { throw new NotSupportedException(); }
            public bool ValidarINE(string pCodigoMunicipio, string pCodigoProvincia) { throw new NotSupportedException(); }
            public IAsyncResult BeginAdd(EntMunicipioRequest oMunicipio, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public long EndAdd(IAsyncResult asyncResult) { throw new NotSupportedException(); }
            public IAsyncResult BeginUpdate(EntMunicipioRequest oMunicipioValue, EntMunicipioRequest oMunicipioFilter, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public long EndUpdate(IAsyncResult asyncResult) { throw new NotSupportedException(); }
            public IAsyncResult BeginGet(EntMunicipioRequest oMunicipio, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public List<EntMunicipioModel> EndGet(IAsyncResult asyncResult) { throw new NotSupportedException(); }
            public IAsyncResult BeginGetItem(EntMunicipioRequest oMunicipio, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public EntMunicipioRequest EndGetItem(IAsyncResult asyncResult) { throw new NotSupportedException(); }
            public IAsyncResult BeginDelete(EntMunicipioRequest oMunicipio, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public long EndDelete(IAsyncResult asyncResult) { throw new NotSupportedException(); }
            public IAsyncResult BeginValidarINE(string pCodigoMunicipio, string pCodigoProvincia, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public bool EndValidarINE(IAsyncResult asyncResult) { throw new NotSupportedException(); }
        }
    }
}
