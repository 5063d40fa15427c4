/*
 * Lists SociedadType entries with a Numero_Sociedades count attribute; it is one of the three
 * Objetos choices.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_TramiteObjetosSociedades
    {

        private SociedadType[] sociedadField;

        private string numero_SociedadesField;

        /// <summary>
        /// Each entry becomes a sibling Sociedad element with no wrapper; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Sociedad")]
        public SociedadType[] Sociedad
        {
            get
            {
                return this.sociedadField;
            }
            set
            {
                this.sociedadField = value;
            }
        }

        /// <summary>
        /// This string is independent of the array length. With two entries the caller sets "2".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Sociedades
        {
            get
            {
                return this.numero_SociedadesField;
            }
            set
            {
                this.numero_SociedadesField = value;
            }
        }
    }

}
