/*
 * Holds a CSV reference as two string child elements, Url and Codigo.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class FicheroTypeCSV
    {

        private string urlField;

        private string codigoField;

        /// <summary>
        /// DataType anyURI types the element as xs:anyURI in schemas generated from this class,
        /// while the value stays a plain string.
        /// </summary>
        [XmlElement(DataType = "anyURI")]
        public string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }

        public string Codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }
    }
}
