/*
 * Lists Bien_InmuebleType entries with a Numero_Inmuebles count attribute; it is one of the three
 * Objetos choices.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_TramiteObjetosBienesInmuebles
    {

        private Bien_InmuebleType[] bien_InmuebleField;

        private string numero_InmueblesField;

        /// <summary>
        /// There is no wrapper element: each array entry becomes a sibling Bien_Inmueble element,
        /// and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Inmueble")]
        public Bien_InmuebleType[] Bien_Inmueble
        {
            get
            {
                return this.bien_InmuebleField;
            }
            set
            {
                this.bien_InmuebleField = value;
            }
        }

        /// <summary>
        /// This is a free string set apart from the array. With three entries the caller sets "3"
        /// itself, because nothing here derives it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Inmuebles
        {
            get
            {
                return this.numero_InmueblesField;
            }
            set
            {
                this.numero_InmueblesField = value;
            }
        }
    }

}
