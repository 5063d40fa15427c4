/*
 * Holds a document's files: each Fichero item becomes a repeated sibling Fichero element, and
 * Numero_Ficheros is an attribute. The count is not derived from the array and must be set along
 * with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class DocumentoTypeFicheros
    {

        private DocumentoTypeFicherosFichero[] ficheroField;

        private string numero_FicherosField;

        [XmlElement("Fichero")]
        public DocumentoTypeFicherosFichero[] Fichero
        {
            get
            {
                return this.ficheroField;
            }
            set
            {
                this.ficheroField = value;
            }
        }

        [XmlAttribute()]
        public string Numero_Ficheros
        {
            get
            {
                return this.numero_FicherosField;
            }
            set
            {
                this.numero_FicherosField = value;
            }
        }
    }

    /// <summary>
    /// Adds no members, so each Fichero carries all of FicheroType's data and starts with the
    /// Base64 value its constructor sets.
    /// </summary>
    public class DocumentoTypeFicherosFichero : FicheroType
    {
    }
}
