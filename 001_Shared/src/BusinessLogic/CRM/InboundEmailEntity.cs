/*
 * Plain data carriers for CRM notifications, with no behaviour of their own. A shared base holds
 * credentials plus the origin, contact and author of a notification, and the SMS, call and email
 * variants add their channel fields by inheritance. A separate history record and an attachment
 * record describe stored notifications. Every scalar value is a string, and no constructor sets
 * the list properties, so they start null.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.CRM
{
    /// <summary>
    /// Base for the three outgoing notification kinds, so a NotificacionSMS, NotificacionLlamada or
    /// NotificacionEmail can be handled through this type when only the shared origin, contact and
    /// author fields are needed.
    /// </summary>
    public class NotificacionBase
    {
        /// <summary>
        /// Every subclass inherits these credentials, so they travel inside each notification
        /// object alongside its data.
        /// </summary>
        public string user { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Tipo de objeto origen.
        /// </summary>
        public string objeto { get; set; }

        public string procedencia { get; set; }

        public string servicioProcedencia { get; set; }

        public string nombreObjeto { get; set; }

        public string tipoObjeto { get; set; }

        public string nombreContacto { get; set; }

        public string tipoContacto { get; set; }

        public string contacto { get; set; }

        public string autor { get; set; }
    }

    public class NotificacionSMS : NotificacionBase
    {
        public string dest { get; set; }

        public string txt { get; set; }

        public string acuseRecibo { get; set; }

        public string certificado { get; set; }
    }

    /// <summary>
    /// Duration is split into hours and minutes, both strings, so any arithmetic on it needs
    /// parsing by the caller.
    /// </summary>
    public class NotificacionLlamada : NotificacionBase {

        public string numerotelefono { get; set; }

        public string name { get; set; }

        public string direction { get; set; }

        public string duration_hours { get; set; }

        public string duration_minutes { get; set; }

        public string status { get; set; }

        public string idllamadaasterisk { get; set; }

        public string extension { get; set; }
    }

    /// <summary>
    /// This class does not derive from NotificacionBase and shares no fields with it. Its autor and
    /// nombreContacto are its own properties, and its attachments are full ArchivoAdjunto objects
    /// rather than strings.
    /// </summary>
    public class HistorialNotificacion
    {
        public string acuse_recibo { get; set; }

        public string assigned_user_id { get; set; }

        public string assigned_user_link { get; set; }

        public string assigned_user_name { get; set; }

        public string autor { get; set; }

        public string certificado { get; set; }

        public string contact_id { get; set; }

        public string contact_name { get; set; }

        public string contact_sms { get; set; }

        public string created_by { get; set; }

        public string created_by_link { get; set; }

        public string created_by_name { get; set; }

        public string date_entered { get; set; }

        public string date_modified { get; set; }

        /// <summary>
        /// deleted is a string like every other field here, and no boolean conversion happens in
        /// this class.
        /// </summary>
        public string deleted { get; set; }

        public string description { get; set; }

        public string destinatario { get; set; }

        public string direction { get; set; }

        public string fecha_envio { get; set; }

        public string id { get; set; }

        public string modified_user_id { get; set; }

        public string modified_by_name { get; set; }

        public string modified_user_link { get; set; }

        public string name { get; set; }

        public string nombreContacto { get; set; }

        public string parent_id { get; set; }

        public string parent_name { get; set; }

        public string parent_type { get; set; }

        public string status { get; set; }

        public string to_addrs_names { get; set; }

        /// <summary>
        /// Grupo de archivos
        /// </summary>
        public List<ArchivoAdjunto> adjuntos { get; set; }
    }

    public class NotificacionEmail : NotificacionBase
    {
        /// <summary>
        /// Destinatario email.
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// CC de destinatario.
        /// </summary>
        public string cc { get; set; }

        /// <summary>
        /// Asunto del email.
        /// </summary>
        public string subject { get; set; }

        /// <summary>
        /// Cuerpo del email.
        /// </summary>
        public string body { get; set; }

        /// <summary>
        /// Lista de adjuntos.
        /// </summary>
        public List<string> adjuntos { get; set; }

        /// <summary>
        /// Attachments are held as two independent string lists. Nothing here keeps adjuntos and
        /// nombreAdjunto at the same length or order, so code that pairs them by index must check
        /// that itself.
        /// </summary>
        public List<string> nombreAdjunto { get; set; }

        public string direction { get; set; }
    }

    public class ArchivoAdjunto
    {
        public string id { get; set; }

        public string name { get; set; }

        public string mimetype { get; set; }

        /// <summary>
        /// The content is held as a string, and this class applies no encoding or decoding to it.
        /// </summary>
        public string data { get; set; }
    }
}
