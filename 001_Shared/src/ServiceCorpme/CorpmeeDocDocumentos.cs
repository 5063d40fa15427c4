/*
 * Holds a list of documents: each entry of Documento becomes a repeated Documento child element,
 * and Numero_Documentos is an attribute of the enclosing element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class CorpmeeDocDocumentos
    {
        private DocumentoType[] documentoField;

        private string numero_DocumentosField;

        /// <summary>
        /// Giving the array an XmlElement name flattens it, so items appear as sibling Documento
        /// elements with no wrapper, and a null array writes none.
        /// </summary>
        [MessageBodyMember(Namespace = "")]
        [XmlElementAttribute("Documento", Namespace = "")]
        public DocumentoType[] Documento
        {
            get
            {
                return this.documentoField;
            }
            set
            {
                this.documentoField = value;
            }
        }

        /// <summary>
        /// Nothing ties this count to Documento's length, so a caller that changes the array must
        /// set the count too.
        /// </summary>
        [MessageBodyMember(Namespace = "")]
        [XmlAttributeAttribute(Namespace = "")]
        public string Numero_Documentos
        {
            get
            {
                return this.numero_DocumentosField;
            }
            set
            {
                this.numero_DocumentosField = value;
            }
        }
    }
}
