/*
 * Lists document identifiers as repeated Id_Documento elements under Id_Documentos, with a
 * Numero_documentos count attribute.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_DGTributosId_Documentos
    {

        private Datos_DGTributosId_DocumentosId_Documento[] id_DocumentoField;

        private string numero_documentosField;

        [System.Xml.Serialization.XmlElementAttribute("Id_Documento")]
        public Datos_DGTributosId_DocumentosId_Documento[] Id_Documento
        {
            get
            {
                return this.id_DocumentoField;
            }
            set
            {
                this.id_DocumentoField = value;
            }
        }

        /// <summary>
        /// The attribute name keeps the lowercase d of the property. It is a free string, not
        /// computed from the length of Id_Documento.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_documentos
        {
            get
            {
                return this.numero_documentosField;
            }
            set
            {
                this.numero_documentosField = value;
            }
        }
    }

}
