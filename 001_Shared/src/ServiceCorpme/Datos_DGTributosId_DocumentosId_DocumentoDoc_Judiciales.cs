/*
 * Describes a judicial document by four string values, each written as a child element named after
 * its property, in declaration order. No value is parsed or checked, so court codes, case numbers
 * and years pass through as text.
 */
namespace ServiceCorpme
{
    public class Datos_DGTributosId_DocumentosId_DocumentoDoc_Judiciales
    {

        private string codigo_JuzgadoField;

        private string nombre_JuzgadoField;

        private string numero_JuicioField;

        private string anyo_JuicioField;

        public string Codigo_Juzgado
        {
            get
            {
                return this.codigo_JuzgadoField;
            }
            set
            {
                this.codigo_JuzgadoField = value;
            }
        }

        public string Nombre_Juzgado
        {
            get
            {
                return this.nombre_JuzgadoField;
            }
            set
            {
                this.nombre_JuzgadoField = value;
            }
        }

        public string Numero_Juicio
        {
            get
            {
                return this.numero_JuicioField;
            }
            set
            {
                this.numero_JuicioField = value;
            }
        }

        /// <summary>
        /// The empty XmlElement attribute gives the same mapping the other three properties get by
        /// default: an element named Anyo_Juicio. Because the year is a string, its range is not
        /// checked.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Anyo_Juicio
        {
            get
            {
                return this.anyo_JuicioField;
            }
            set
            {
                this.anyo_JuicioField = value;
            }
        }
    }
}
