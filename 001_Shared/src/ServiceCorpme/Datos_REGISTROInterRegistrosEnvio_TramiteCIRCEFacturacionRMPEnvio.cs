/*
 * Carries Modo, NIFCIF, Nombre, Apellido1, Apellido2, Domicilio, CodigoPostal, Poblacion,
 * CodProvincia, Pais, Fax and Email as twelve string child elements named after their properties.
 * No value is checked or converted, and null ones are left out of the output.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPEnvio
    {
        private string modoField;

        private string nIFCIFField;

        private string nombreField;

        private string apellido1Field;

        private string apellido2Field;

        private string domicilioField;

        private string codigoPostalField;

        private string poblacionField;

        private string codProvinciaField;

        private string paisField;

        private string faxField;

        private string emailField;

        /// <summary>
        /// Modo is an unconstrained string; no enum limits which values can be sent.
        /// </summary>
        public string Modo
        {
            get
            {
                return this.modoField;
            }
            set
            {
                this.modoField = value;
            }
        }

        /// <summary>
        /// The element name is NIFCIF in capitals, taken from the property name, so the camel-case
        /// field name never reaches the XML.
        /// </summary>
        public string NIFCIF
        {
            get
            {
                return this.nIFCIFField;
            }
            set
            {
                this.nIFCIFField = value;
            }
        }

        public string Nombre
        {
            get
            {
                return this.nombreField;
            }
            set
            {
                this.nombreField = value;
            }
        }

        public string Apellido1
        {
            get
            {
                return this.apellido1Field;
            }
            set
            {
                this.apellido1Field = value;
            }
        }

        public string Apellido2
        {
            get
            {
                return this.apellido2Field;
            }
            set
            {
                this.apellido2Field = value;
            }
        }

        /// <summary>
        /// Domicilio holds the whole street line in one string, unlike the split address fields of
        /// Domicilio_Empresa.
        /// </summary>
        public string Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }

        /// <summary>
        /// CodigoPostal and CodProvincia are strings, so leading zeros survive: "01001" is written
        /// as five characters.
        /// </summary>
        public string CodigoPostal
        {
            get
            {
                return this.codigoPostalField;
            }
            set
            {
                this.codigoPostalField = value;
            }
        }

        public string Poblacion
        {
            get
            {
                return this.poblacionField;
            }
            set
            {
                this.poblacionField = value;
            }
        }

        public string CodProvincia
        {
            get
            {
                return this.codProvinciaField;
            }
            set
            {
                this.codProvinciaField = value;
            }
        }

        /// <summary>
        /// Unlike the Titular type beside it, this type has Pais and Modo but no Telefono.
        /// </summary>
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
