/*
 * Describes one document: a Localizador element followed by at most one of four document-kind
 * elements, chosen by the runtime type of Item.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_DGTributosId_DocumentosId_Documento
    {

        private string localizadorField;

        private object itemField;

        public string Localizador
        {
            get
            {
                return this.localizadorField;
            }
            set
            {
                this.localizadorField = value;
            }
        }

        /// <summary>
        /// Each listed type maps to its own element name, so no choice enum is needed. An Item of
        /// type Datos_DGTributosId_DocumentosId_DocumentoDoc_Administrativos is written as a
        /// Doc_Administrativos element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Doc_Judiciales", typeof(Datos_DGTributosId_DocumentosId_DocumentoDoc_Judiciales))]
        [System.Xml.Serialization.XmlElementAttribute("Doc_Administrativos", typeof(Datos_DGTributosId_DocumentosId_DocumentoDoc_Administrativos))]
        [System.Xml.Serialization.XmlElementAttribute("Doc_Notariales", typeof(Datos_DGTributosId_DocumentosId_DocumentoDoc_Notariales))]
        [System.Xml.Serialization.XmlElementAttribute("Doc_Privados", typeof(Datos_DGTributosId_DocumentosId_DocumentoDoc_Privados))]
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
    }
}
