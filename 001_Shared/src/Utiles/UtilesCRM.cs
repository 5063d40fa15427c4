/*
 * Sends SMS, email and call notifications to a CRM REST endpoint, and retrieves notification
 * history together with attachment contents. Every call builds a RESTClient from the address in
 * URL, which is read from configuration on each access, plus a query-string service path from the
 * constants below. GetHistorialNotificaciones appends the filter's properties as escaped query
 * parameters and fetches the history. It then makes one further request per attachment to fill in
 * that attachment's data and MIME type.
 */
using Generic.REST;
using Shared.BusinessLogic.CRM;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Shared.Utiles
{
    public static class UtilesCRM
    {
        // A non-empty "CRMBaseAddress" setting replaces the default CRM address.
        private static string URL { get { string vUrl = Configuracion.GetItemValue("CRMBaseAddress"); return vUrl.Length > 0 ? vUrl : "http://crm.example"; } }

        /// <summary>
        /// Each constant already carries its entryPoint and action. GetHistorialNotificaciones
        /// appends further &amp;name=value pairs to the history paths; the others are used as they
        /// stand.
        /// </summary>
        private const string ServiceSendSMS = "index.php?entryPoint=restapi&action=createSms";
        private const string ServiceGetHistorialSMS = "index.php?entryPoint=restapi&action=getSms";

        private const string ServiceGetHistorialEmail = "index.php?entryPoint=restapi&action=getEmail";
        private const string ServiceSendEmail = "index.php?entryPoint=restapi&action=sendEmail";
        private const string ServiceGetAttachment = "index.php?entryPoint=restapi&action=getAttachment";

        private const string ServicePostLlamada = "index.php?entryPoint=restapi&action=createCall";
        private const string ServiceGetHistorialLlamadas = "index.php?entryPoint=restapi&action=getCall";

        /// <summary>
        /// Rejects an SMS with an empty dest before any request is made. A null dest fails on
        /// .Length with a NullReferenceException instead. The catch rethrows whatever was raised to
        /// the caller.
        /// </summary>
        public static void SendSMS(NotificacionSMS pValue)
        {
            try
            {
                if (pValue.dest.Length == 0)
                    throw new Exception("El campo 'dest' es obligatorio");

                RESTClient<NotificacionSMS> rest = new RESTClient<NotificacionSMS>(new Uri(URL), ServiceSendSMS);
                rest.Post(pValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<HistorialNotificacion> GetHistorialNotificaciones(NotificacionBase pFilter, TipoNotificacion pTipoNotificacion)
        {
            try
            {
                // Runs before any request, so a filter with an empty objeto costs no network call;
                // a null objeto throws on .Length.
                if (pFilter.objeto.Length == 0)
                    throw new Exception("El campo 'IdObjeto' es obligatorio");

                // Each property returned here becomes one query parameter in the loop below.
                List<PropertyInfo> properties = new UtilesReflection().GetPropertiesInObject(pFilter, "String");

                string serviceName = "";
                // A TipoNotificacion value with no case here throws before any request is sent.
                switch (pTipoNotificacion)
                {
                    case TipoNotificacion.SMS:
                        serviceName = ServiceGetHistorialSMS;
                        break;
                    case TipoNotificacion.Email:
                        serviceName = ServiceGetHistorialEmail;
                        break;
                    case TipoNotificacion.Telefono:
                        serviceName = ServiceGetHistorialLlamadas;
                        break;
                    default:
                        throw new Exception("No existe servicio para el tipo de notificación especificado");
                }

                foreach (PropertyInfo propiedad in properties)
                {
                    if (propiedad != null)
                    {
                        try
                        {
                            // Escapes each value, so objeto "a b" becomes "&objeto=a%20b". A
                            // property whose value is null makes ToString throw, and the empty
                            // catch drops just that parameter.
                            serviceName += string.Format("&{0}={1}", propiedad.Name, CodificarParametro(propiedad.GetValue(pFilter, null).ToString()));
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                RESTClient<HistorialNotificacion> rest = new RESTClient<HistorialNotificacion>(new Uri(URL), serviceName);
                // One GET for the whole history; the attachment requests below then alter the
                // items of this same list before it is returned.
                List<HistorialNotificacion> response = rest.Get();

                foreach (HistorialNotificacion item1 in response)
                {
                    if (item1.adjuntos != null)
                    {
                        foreach (ArchivoAdjunto item2 in item1.adjuntos)
                        {
                            // Reuses serviceName for the attachment path, since the history path
                            // is no longer needed. This sends one request per attachment, carrying
                            // the filter's user and password.
                            serviceName = string.Format("{0}&id={1}&user={2}&password={3}", ServiceGetAttachment, CodificarParametro(item2.id), CodificarParametro(pFilter.user), CodificarParametro(pFilter.password));
                            // Only the first element of the reply is used, so an empty reply makes
                            // the [0] index throw and the whole call fails.
                            ArchivoAdjunto adjunto = new RESTClient<ArchivoAdjunto>(new Uri(URL), serviceName).Get()[0];
                            item2.data = adjunto.data;
                            item2.mimetype = adjunto.mimetype;
                        }
                    }

                }

                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Null becomes an empty string; anything else goes through ToString and
        /// Uri.EscapeDataString, so "x&amp;y" becomes "x%26y".
        /// </summary>
        private static string CodificarParametro(object pValor)
        {
            if (pValor == null)
                return "";
            return Uri.EscapeDataString(pValor.ToString());
        }

        /// <summary>
        /// Posts the call record with no field checks; client failures are rethrown to the caller.
        /// </summary>
        public static void NotificarLlamada(NotificacionLlamada pValue)
        {
            try
            {
                RESTClient<NotificacionLlamada> rest = new RESTClient<NotificacionLlamada>(new Uri(URL), ServicePostLlamada);
                rest.Post(pValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SendMail(NotificacionEmail pValue)
        {
            // Uses pAsync false and serialiceListAsParamArray true.
            SendMail(pValue, false, true);
        }
        public static void SendMail(NotificacionEmail pValue, bool pAsync, bool serialiceListAsParamArray)
        {
            // Forces direction to "outgoing" whatever the caller set.
            pValue.direction = "outgoing";

            RESTClient<NotificacionEmail> rest = new RESTClient<NotificacionEmail>(new Uri(URL), ServiceSendEmail);
            rest.Post(pValue, serialiceListAsParamArray, true);
        }
    }
}
