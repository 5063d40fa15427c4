/*
 * Describes one Peticion_Contenido entry of Datos_GI_Corpme as an element with two attributes and
 * no content.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Peticion_ContenidoType
    {

        private Peticion_ContenidoTypeTipo_Contenido tipo_ContenidoField;

        private string identificador_ContenidoField;

        /// <summary>
        /// An enum attribute with no Specified flag, so it is written even when left at its
        /// default; Identificador_Contenido, by contrast, is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Peticion_ContenidoTypeTipo_Contenido Tipo_Contenido
        {
            get
            {
                return this.tipo_ContenidoField;
            }
            set
            {
                this.tipo_ContenidoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Identificador_Contenido
        {
            get
            {
                return this.identificador_ContenidoField;
            }
            set
            {
                this.identificador_ContenidoField = value;
            }
        }
    }
}
