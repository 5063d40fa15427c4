/*
 * Carries the message-level signature and time stamp as raw bytes. XmlSerializer writes each array
 * as Base64 text in an element named after its property, decodes that text on reading, and omits
 * the element when the array is null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Firma_Datos_MensajeType
    {

        private byte[] firmaField;

        private byte[] timeStampField;

        [XmlElement(DataType = "base64Binary")]
        public byte[] Firma
        {
            get
            {
                return this.firmaField;
            }
            set
            {
                this.firmaField = value;
            }

        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
    }
}
