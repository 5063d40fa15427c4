/*
 * Holds address and contact details as eighteen string child elements: Tipo_via, Nombre_via, Km,
 * Numero, Bis, Bloque, Escalera, Piso, Puerta, Cod_postal, Cod_municipio, Municipio, Provincia,
 * Cod_provincia, Pais, Telefono, Fax and Email. Each property is serialized under its own name, so
 * renaming one changes the XML. Nothing is validated or normalized: every value, codes included,
 * goes out as set, and null values are left out.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEDomicilio_Empresa
    {
        /// <summary>
        /// The backing fields carry no serialization attributes. XmlSerializer works through the
        /// public properties, so the fields only store values.
        /// </summary>
        private string tipo_viaField;

        private string nombre_viaField;

        private string kmField;

        private string numeroField;

        private string bisField;

        private string bloqueField;

        private string escaleraField;

        private string pisoField;

        private string puertaField;

        private string cod_postalField;

        private string cod_municipioField;

        private string municipioField;

        private string provinciaField;

        private string cod_provinciaField;

        private string paisField;

        private string telefonoField;

        private string faxField;

        private string emailField;

        public string Tipo_via
        {
            get
            {
                return this.tipo_viaField;
            }
            set
            {
                this.tipo_viaField = value;
            }
        }

        public string Nombre_via
        {
            get
            {
                return this.nombre_viaField;
            }
            set
            {
                this.nombre_viaField = value;
            }
        }

        /// <summary>
        /// Km is text rather than a number, so a value such as "12,5" keeps its comma and is not
        /// reformatted by culture.
        /// </summary>
        public string Km
        {
            get
            {
                return this.kmField;
            }
            set
            {
                this.kmField = value;
            }
        }

        /// <summary>
        /// Numero and Bis are separate strings; the serializer writes each as its own element and
        /// never joins them.
        /// </summary>
        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        public string Bis
        {
            get
            {
                return this.bisField;
            }
            set
            {
                this.bisField = value;
            }
        }

        public string Bloque
        {
            get
            {
                return this.bloqueField;
            }
            set
            {
                this.bloqueField = value;
            }
        }

        public string Escalera
        {
            get
            {
                return this.escaleraField;
            }
            set
            {
                this.escaleraField = value;
            }
        }

        public string Piso
        {
            get
            {
                return this.pisoField;
            }
            set
            {
                this.pisoField = value;
            }
        }

        public string Puerta
        {
            get
            {
                return this.puertaField;
            }
            set
            {
                this.puertaField = value;
            }
        }

        /// <summary>
        /// The empty XmlElement attribute adds nothing beyond the default, so the element is still
        /// named Cod_postal. Held as a string, "08001" keeps its leading zero, where an integer
        /// would be written as 8001.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_postal
        {
            get
            {
                return this.cod_postalField;
            }
            set
            {
                this.cod_postalField = value;
            }
        }

        /// <summary>
        /// Uses the same default naming as Cod_postal. Cod_municipio and Municipio are independent,
        /// and nothing checks that the code matches the name beside it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_municipio
        {
            get
            {
                return this.cod_municipioField;
            }
            set
            {
                this.cod_municipioField = value;
            }
        }

        public string Municipio
        {
            get
            {
                return this.municipioField;
            }
            set
            {
                this.municipioField = value;
            }
        }

        public string Provincia
        {
            get
            {
                return this.provinciaField;
            }
            set
            {
                this.provinciaField = value;
            }
        }

        /// <summary>
        /// Cod_provincia follows Provincia in declaration order rather than sitting with the other
        /// codes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_provincia
        {
            get
            {
                return this.cod_provinciaField;
            }
            set
            {
                this.cod_provinciaField = value;
            }
        }

        public string Pais
        {
            get
            {
                return this.paisField;
            }
            set
            {
                this.paisField = value;
            }
        }

        /// <summary>
        /// Telefono, Fax and Email are free text with no format check. An empty string writes an
        /// empty element, while null leaves the element out.
        /// </summary>
        public string Telefono
        {
            get
            {
                return this.telefonoField;
            }
            set
            {
                this.telefonoField = value;
            }
        }

        public string Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }

        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
    }
}
