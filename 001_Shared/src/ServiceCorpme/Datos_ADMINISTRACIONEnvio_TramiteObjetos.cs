/*
 * Wraps the Objetos choice: Item holds one of three object groups, and its runtime type decides
 * which element is written.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_TramiteObjetos
    {

        private object itemField;

        /// <summary>
        /// An Item of type Datos_ADMINISTRACIONEnvio_TramiteObjetosSociedades is written as a
        /// Sociedades element. The serializer rejects an Item of any unlisted type, and a null Item
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BienesMuebles", typeof(Datos_ADMINISTRACIONEnvio_TramiteObjetosBienesMuebles))]
        [System.Xml.Serialization.XmlElementAttribute("Sociedades", typeof(Datos_ADMINISTRACIONEnvio_TramiteObjetosSociedades))]
        [System.Xml.Serialization.XmlElementAttribute("BienesInmuebles", typeof(Datos_ADMINISTRACIONEnvio_TramiteObjetosBienesInmuebles))]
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
