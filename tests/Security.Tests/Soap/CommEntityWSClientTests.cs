/*
 * Calls both operations of a hosted CommEntityWS service through the generated client over plain
 * BasicHttpBinding and checks the headers that come back. A status query echoes the operation id
 * with an OK code, and a report request with one empty annex is rejected with incident TI_999.
 */
using System.ServiceModel;
using ELDEREL.Shared;
using Stubs.Services;
using Xunit;

namespace Security.Tests.Soap
{
    /// <summary>
    /// Tests in this collection run one after another, never in parallel.
    /// </summary>
    [Collection("SOAP stand-ins")]
    public class CommEntityWSClientTests
    {
        [Fact]
        public void Client_calls_the_service_and_reads_its_answer()
        {
            using (SoapHost host = SoapHost.Open<CommEntityWSPort>(new CommEntityWSService(), "CommEntityWS"))
            {
                var client = new CommEntityWSPortClient(new BasicHttpBinding(), host.Address);
                try
                {
                    ComEntidadConsultaEstadoOpContainerResponseType estado = client.consultaEstadoOp(
                        new ComEntidadConsultaEstadoOpContainerRequestType
                        {
                            Cabecera = new HeaderRequestType { IdOperacion = "OP-42", TipoMensaje = MessageType.SolConsultaOperacion },
                        });

                    Assert.Equal("OP-42", estado.Cabecera.IdOperacion);
                    Assert.Equal(MessageType.ResConsultaOperacion, estado.Cabecera.TipoMensaje);
                    Assert.Equal(ReturnCodeType.WS_OK, estado.Cabecera.CodigoRetorno);

                    ComEntidadAltaSolicitudInfContainerResponseType alta = client.altaSolicitudInf(
                        new ComEntidadAltaSolicitudInfContainerRequestType
                        {
                            Cabecera = new HeaderRequestExpType { NumeroExpediente = "EXP-1", TipoMensaje = MessageType.AltaSolInforme },
                            Anexos = new[] { new AnexoType() },
                        });

                    Assert.Equal(ReturnCodeType.WS_NOK, alta.Cabecera.CodigoRetorno);
                    // XmlSerializer writes and reads the optional TipoIncidencia only when its
                    // Specified flag is true, so the flag shows the incident actually crossed the
                    // wire.
                    Assert.True(alta.Cabecera.TipoIncidenciaSpecified);
                    Assert.Equal(TipoIncidenciaType.TI_999, alta.Cabecera.TipoIncidencia);
                }
                finally
                {
                    // Abort rather than Close, because Close can throw on a faulted channel and
                    // hide the test's own failure.
                    client.Abort();
                }
            }
        }
    }
}
