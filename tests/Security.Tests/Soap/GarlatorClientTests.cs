/*
 * Drives a hosted SolicitadoresC2BGeral service through its generated client in both call styles.
 * The synchronous paged query asks for 3 records from id 40 and gets 40, 41 and 42, with
 * NextRecord at 43. The event-based async call must raise its completed event with the result and
 * the user state passed in.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using ELDEREL.Shared.wsGARLATOR;
using Stubs.Services;
using Xunit;

namespace Security.Tests.Soap
{
    [Collection("SOAP stand-ins")]
    public class GarlatorClientTests
    {
        [Fact]
        public void Client_calls_sync_and_async_and_raises_the_completed_event()
        {
            using (SoapHost host = SoapHost.Open<ISolicitadoresC2BGeral>(new GarlatorService(), "SolicitadoresC2BGeral"))
            {
                var client = new SolicitadoresC2BGeralClient(new BasicHttpBinding(), host.Address);
                try
                {
                    ConservatoriaSVConsultarOut page = client.ConservatoriaSVConsultar(
                        new ConservatoriaSVConsultarIn { ConservatoriaID = 40, NumeroRegistos = 3 });

                    Assert.Equal(new[] { 40, 41, 42 }, page.lstConservatorias.Select(c => c.ConservatoriaID));
                    Assert.Equal(43, page.NextRecord.ConservatoriaID);

                    PedidoChequeSVConsultarCompletedEventArgs completed = null;
                    var done = new ManualResetEventSlim();
                    // The handler is attached before the async call starts, so the event cannot
                    // fire unseen; it stores the arguments and releases the wait.
                    client.PedidoChequeSVConsultarCompleted += (sender, e) => { completed = e; done.Set(); };
                    client.PedidoChequeSVConsultarAsync(new PedidoChequeSVConsultarIn { PedidoID = 987654 }, "pedido");

                    // The 30-second limit turns a lost event into a test failure instead of a
                    // hang.
                    Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "PedidoChequeSVConsultarCompleted did not fire");
                    Assert.Null(completed.Error);
                    Assert.Equal("pedido", completed.UserState);
                    Assert.Equal(987654, completed.Result.PedidoID);
                }
                finally
                {
                    client.Abort();
                }
            }
        }
    }
}
