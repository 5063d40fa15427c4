/*
 * Runs UtilesCRM's send calls against a local CrmServer. Each test posts one notification and
 * reads it back through GetHistorialNotificaciones, filtered by the same objeto and credentials,
 * then checks which history fields the posted values land in. The server's Received list also
 * exposes the raw posted message. The last test checks that missing fields and an unknown
 * notification kind raise exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared;
using Shared.BusinessLogic.CRM;
using Shared.Utiles;
using Stubs.Crm;
using Xunit;

namespace Security.Tests.Utiles
{
    /// <summary>
    /// UtilesCRM against the CRM stand-in: the "CRMBaseAddress" setting points it at 127.0.0.1.
    /// One stand-in serves the whole run (the setting can be added once per process); every test
    /// uses its own "objeto" so histories don't mix.
    /// </summary>
    public class UtilesCRMTests
    {
        /// <summary>
        /// Lazy runs the factory only on the first read of Value. Its default thread-safe mode
        /// builds a single server even if tests read it at the same time.
        /// </summary>
        private static readonly Lazy<CrmServer> Crm = new Lazy<CrmServer>(() =>
        {
            var server = new CrmServer();
            Configuracion.AddItem("CRMBaseAddress", server.BaseAddress);
            return server;
        });

        /// <summary>
        /// History filter that matches the credentials and procedencia used by the sends, so only
        /// objeto varies between tests.
        /// </summary>
        private static NotificacionBase Filtro(string objeto)
        {
            return new NotificacionBase { user = "crm", password = "clave", objeto = objeto, procedencia = "EXP" };
        }

        [Fact]
        public void SendSMS_IsKeptAndComesBackInTheSmsHistory()
        {
            // Reading Value starts the server and registers its address before UtilesCRM makes any
            // request.
            CrmServer crm = Crm.Value;
            string objeto = Guid.NewGuid().ToString("N");

            UtilesCRM.SendSMS(new NotificacionSMS { user = "crm", password = "clave", objeto = objeto, procedencia = "EXP", dest = "600111222", txt = "Su pedido está listo", acuseRecibo = "1" });

            // Assert.Single checks that exactly one entry came back and returns that entry.
            HistorialNotificacion sms = Assert.Single(UtilesCRM.GetHistorialNotificaciones(Filtro(objeto), TipoNotificacion.SMS));
            Assert.Equal("600111222", sms.destinatario);
            Assert.Equal("Su pedido está listo", sms.description);
            Assert.Equal("1", sms.acuse_recibo);
            // The same objeto finds nothing in the Email history, so each history holds only its
            // own kind.
            Assert.Empty(UtilesCRM.GetHistorialNotificaciones(Filtro(objeto), TipoNotificacion.Email));
        }

        [Fact]
        public void SendMail_PostsAttachmentsAsParameterArraysAndTheHistoryFetchesTheirData()
        {
            CrmServer crm = Crm.Value;
            string objeto = Guid.NewGuid().ToString("N");
            // Base64 of a small byte array. The history is expected to return this exact text as
            // the attachment data.
            string pdf = Convert.ToBase64String(new byte[] { 37, 80, 68, 70 });

            UtilesCRM.SendMail(new NotificacionEmail
            {
                user = "crm", password = "clave", objeto = objeto, procedencia = "EXP",
                to = "cliente@example.com", subject = "Factura", body = "Adjuntamos la factura",
                adjuntos = new List<string> { pdf, "aG9sYQ==" }, nombreAdjunto = new List<string> { "factura.pdf", "nota.txt" },
            });

            // Received holds every message the server got, each as a dictionary. Selecting by
            // objeto picks this test's message out from those of tests sharing the server.
            Dictionary<string, object> sent = crm.Received.Single(m => (string)m["objeto"] == objeto);
            Assert.Equal("outgoing", sent["direction"]);
            // The attachment names arrive as an array, read back as List<object>, in the order
            // they were sent.
            Assert.Equal(new object[] { "factura.pdf", "nota.txt" }, (List<object>)sent["nombreAdjunto"]);
            HistorialNotificacion email = Assert.Single(UtilesCRM.GetHistorialNotificaciones(Filtro(objeto), TipoNotificacion.Email));
            Assert.Equal("Factura", email.name);
            Assert.Equal("cliente@example.com", email.destinatario);
            // The history returns each attachment with its data and a mimetype. The asserted
            // mimetypes line up with the .pdf and .txt names given in nombreAdjunto.
            Assert.Equal(2, email.adjuntos.Count);
            Assert.Equal(pdf, email.adjuntos[0].data);
            Assert.Equal("application/pdf", email.adjuntos[0].mimetype);
            Assert.Equal("aG9sYQ==", email.adjuntos[1].data);
            Assert.Equal("text/plain", email.adjuntos[1].mimetype);
        }

        [Fact]
        public void NotificarLlamada_IsKeptAndComesBackInThePhoneHistory()
        {
            CrmServer crm = Crm.Value;
            string objeto = Guid.NewGuid().ToString("N");

            UtilesCRM.NotificarLlamada(new NotificacionLlamada { user = "crm", password = "clave", objeto = objeto, procedencia = "EXP", numerotelefono = "931112233", name = "Aviso de cita", direction = "outbound", status = "Held", duration_hours = "0", duration_minutes = "5" });

            HistorialNotificacion llamada = Assert.Single(UtilesCRM.GetHistorialNotificaciones(Filtro(objeto), TipoNotificacion.Telefono));
            Assert.Equal("931112233", llamada.destinatario);
            Assert.Equal("Aviso de cita", llamada.name);
            Assert.Equal("Held", llamada.status);
            // Another procedencia in the filter finds nothing.
            var otra = Filtro(objeto);
            otra.procedencia = "OTRA";
            Assert.Empty(UtilesCRM.GetHistorialNotificaciones(otra, TipoNotificacion.Telefono));
        }

        [Fact]
        public void RequiredFieldsAndUnknownKindsAreRefusedBeforeCallingTheCrm()
        {
            // Assert.Throws<Exception> requires exactly that type, not a subclass. The messages
            // are compared word for word.
            Assert.Equal("El campo 'dest' es obligatorio",
                Assert.Throws<Exception>(() => UtilesCRM.SendSMS(new NotificacionSMS { dest = "", txt = "x" })).Message);
            // An empty objeto in the filter is reported under the name 'IdObjeto'.
            Assert.Equal("El campo 'IdObjeto' es obligatorio",
                Assert.Throws<Exception>(() => UtilesCRM.GetHistorialNotificaciones(Filtro(""), TipoNotificacion.SMS)).Message);
            // A TipoNotificacion value of 9 has no history service and is refused with this
            // message.
            Assert.Equal("No existe servicio para el tipo de notificación especificado",
                Assert.Throws<Exception>(() => UtilesCRM.GetHistorialNotificaciones(Filtro("x"), (TipoNotificacion)9)).Message);
        }
    }
}
