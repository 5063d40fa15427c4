/*
 * Maps the root element Datos_CIRCE. It carries a Version attribute and a single Envio_Tramite
 * child that holds an Identificacion_Tramite_CIRCEType.
 */
using System.Xml.Serialization;
using System;

namespace ServiceCorpme
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Datos_CIRCE
    {
        private Datos_CIRCEEnvio_Tramite itemField;

        private string versionField;

        /// <summary>
        /// The property is called Item, but the attribute names the element Envio_Tramite, so the
        /// code and the XML use different names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Envio_Tramite")]
        public Datos_CIRCEEnvio_Tramite Item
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }
}
