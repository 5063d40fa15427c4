/*
 * Maps the root element Datos_ADMINISTRACION for XmlSerializer. It holds a Version attribute and
 * up to three child elements: Confirmacion_Minuta, Confirmacion_Pago and Envio_Tramite, each
 * stored in its own field. Envio_Tramite leads into the Datos_ADMINISTRACIONEnvio_Tramite tree
 * defined alongside. The root element has no namespace and is never written as nil.
 */
using System.Xml.Serialization;
using System;

namespace ServiceCorpme
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Datos_ADMINISTRACION
    {

        private Confirmacion_MinutaType confirmacion_MinutaField;

        private Confirmacion_Pago_FacturasType confirmacion_PagoField;

        private Datos_ADMINISTRACIONEnvio_Tramite envio_TramiteField;

        private string versionField;

        /// <summary>
        /// A null value leaves the element out of the output. The typeof argument equals the
        /// property type, so it only fixes the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Confirmacion_Minuta", typeof(Confirmacion_MinutaType))]
        public Confirmacion_MinutaType Confirmacion_Minuta
        {
            get
            {
                return this.confirmacion_MinutaField;
            }
            set
            {
                this.confirmacion_MinutaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Confirmacion_Pago", typeof(Confirmacion_Pago_FacturasType))]
        public Confirmacion_Pago_FacturasType Confirmacion_Pago
        {
            get
            {
                return this.confirmacion_PagoField;
            }
            set
            {
                this.confirmacion_PagoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Envio_Tramite", typeof(Datos_ADMINISTRACIONEnvio_Tramite))]
        public Datos_ADMINISTRACIONEnvio_Tramite Envio_Tramite
        {
            get
            {
                return this.envio_TramiteField;
            }
            set
            {
                this.envio_TramiteField = value;
            }
        }

        /// <summary>
        /// Written as an attribute of the root element; a null Version is left out rather than
        /// written empty.
        /// </summary>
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
