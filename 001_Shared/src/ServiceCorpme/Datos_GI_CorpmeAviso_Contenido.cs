/*
 * Describes one Aviso_Contenido entry of Datos_GI_Corpme and defines AvisoType, the payload of its
 * Notificacion and Comunicacion variants. Item carries the payload and ItemElementName picks the
 * element name it is written under. Three attributes tag the entry: Tipo_Contenido,
 * Identificador_Contenido and Id_Tramite_Origen. AvisoType is a flat set of string elements, so
 * its values pass through without checks.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_GI_CorpmeAviso_Contenido
    {

        private object itemField;

        private ItemChoiceType2 itemElementNameField;

        private Datos_GI_CorpmeAviso_ContenidoTipo_Contenido tipo_ContenidoField;

        private string identificador_ContenidoField;

        private string id_Tramite_OrigenField;

        /// <summary>
        /// Notificacion and Comunicacion both map to AvisoType, so the runtime type alone cannot
        /// pick the name, and the serializer consults ItemElementName instead. MinutaType here is
        /// the same type used in Datos_REGISTROMinutas.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Notificacion", typeof(AvisoType))]
        [System.Xml.Serialization.XmlElementAttribute("Minuta", typeof(MinutaType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Factura", typeof(FacturaType))]
        [System.Xml.Serialization.XmlElementAttribute("Comunicacion", typeof(AvisoType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <summary>
        /// Must agree with Item. When Item holds an AvisoType, this has to name Notificacion or
        /// Comunicacion, and the serializer refuses a value whose element expects another type.
        /// XmlIgnore keeps it out of the XML; on reading, it is filled from the element name found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <summary>
        /// An enum attribute with no Specified flag, so it is written on every serialization even
        /// when left at its default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Datos_GI_CorpmeAviso_ContenidoTipo_Contenido Tipo_Contenido
        {
            get
            {
                return this.tipo_ContenidoField;
            }
            set
            {
                this.tipo_ContenidoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Identificador_Contenido
        {
            get
            {
                return this.identificador_ContenidoField;
            }
            set
            {
                this.identificador_ContenidoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id_Tramite_Origen
        {
            get
            {
                return this.id_Tramite_OrigenField;
            }
            set
            {
                this.id_Tramite_OrigenField = value;
            }
        }
    }

    /// <summary>
    /// Payload of the Notificacion and Comunicacion elements. Its seven string properties become
    /// child elements named after them, and any that are null are left out.
    /// </summary>
    public class AvisoType
    {

        private string asuntoField;

        private string mensajeField;

        private string email_DestinatarioField;

        private string fecha_AvisoField;

        private string fecha_CaducidadField;

        private string nifField;

        private string email_RemitenteField;

        public string Asunto
        {
            get
            {
                return this.asuntoField;
            }
            set
            {
                this.asuntoField = value;
            }
        }

        public string Mensaje
        {
            get
            {
                return this.mensajeField;
            }
            set
            {
                this.mensajeField = value;
            }
        }

        public string Email_Destinatario
        {
            get
            {
                return this.email_DestinatarioField;
            }
            set
            {
                this.email_DestinatarioField = value;
            }
        }

        /// <summary>
        /// Fecha_Aviso and Fecha_Caducidad are strings, so no date format is enforced or converted;
        /// the text that is set is the text that is sent.
        /// </summary>
        public string Fecha_Aviso
        {
            get
            {
                return this.fecha_AvisoField;
            }
            set
            {
                this.fecha_AvisoField = value;
            }
        }

        public string Fecha_Caducidad
        {
            get
            {
                return this.fecha_CaducidadField;
            }
            set
            {
                this.fecha_CaducidadField = value;
            }
        }

        public string Nif
        {
            get
            {
                return this.nifField;
            }
            set
            {
                this.nifField = value;
            }
        }

        public string Email_Remitente
        {
            get
            {
                return this.email_RemitenteField;
            }
            set
            {
                this.email_RemitenteField = value;
            }
        }
    }

}
