/*
 * Lists Bien_MuebleType entries with a Numero_Muebles count attribute; it is one of the three
 * Objetos choices.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_TramiteObjetosBienesMuebles
    {

        private Bien_MuebleType[] bien_MuebleField;

        private string numero_MueblesField;

        /// <summary>
        /// Each array entry becomes a sibling Bien_Mueble element with no wrapper; a null array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Mueble")]
        public Bien_MuebleType[] Bien_Mueble
        {
            get
            {
                return this.bien_MuebleField;
            }
            set
            {
                this.bien_MuebleField = value;
            }
        }

        /// <summary>
        /// This string is not computed from Bien_Mueble. The caller keeps the two consistent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Muebles
        {
            get
            {
                return this.numero_MueblesField;
            }
            set
            {
                this.numero_MueblesField = value;
            }
        }
    }

}
