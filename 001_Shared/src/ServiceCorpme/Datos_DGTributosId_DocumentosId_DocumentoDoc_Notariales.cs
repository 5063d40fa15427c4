/*
 * Describes a notarial document by five string values, each serialized as a child element named
 * after its property, in declaration order. Dates, protocol numbers and years are all kept as
 * text, so no format or range is enforced and the caller decides how they look.
 */
namespace ServiceCorpme
{
    public class Datos_DGTributosId_DocumentosId_DocumentoDoc_Notariales
    {

        private string codigo_NotarioField;

        private string nombre_NotarioField;

        private string fecha_DocumentoField;

        private string numero_ProtocoloField;

        private string anyo_ProtocoloField;

        public string Codigo_Notario
        {
            get
            {
                return this.codigo_NotarioField;
            }
            set
            {
                this.codigo_NotarioField = value;
            }
        }

        public string Nombre_Notario
        {
            get
            {
                return this.nombre_NotarioField;
            }
            set
            {
                this.nombre_NotarioField = value;
            }
        }

        /// <summary>
        /// Fecha_Documento is a string rather than a DateTime, so XmlSerializer writes it exactly
        /// as set rather than in xs:date form.
        /// </summary>
        public string Fecha_Documento
        {
            get
            {
                return this.fecha_DocumentoField;
            }
            set
            {
                this.fecha_DocumentoField = value;
            }
        }

        public string Numero_Protocolo
        {
            get
            {
                return this.numero_ProtocoloField;
            }
            set
            {
                this.numero_ProtocoloField = value;
            }
        }

        /// <summary>
        /// An XmlElement with no arguments changes nothing from the default mapping, so the element
        /// is still named Anyo_Protocolo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Anyo_Protocolo
        {
            get
            {
                return this.anyo_ProtocoloField;
            }
            set
            {
                this.anyo_ProtocoloField = value;
            }
        }
    }
}
