/*
 * Carries NIFCIF, Nombre, Apellido1, Apellido2, Domicilio, CodigoPostal, Poblacion, CodProvincia,
 * Telefono, Fax and Email as eleven string child elements. It matches the FacturacionRMPEnvio
 * layout except that it lacks Modo and Pais and adds Telefono. Values are written under their
 * property names without checks, and null ones are left out.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPTitular
    {
        private string nIFCIFField;

        private string nombreField;

        private string apellido1Field;

        private string apellido2Field;

        private string domicilioField;

        private string codigoPostalField;

        private string poblacionField;

        private string codProvinciaField;

        private string telefonoField;

        private string faxField;

        private string emailField;

        /// <summary>
        /// NIFCIF is text, so leading zeros and any letters are kept exactly as set.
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

        /// <summary>
        /// Apellido1 and Apellido2 are separate elements. Leaving Apellido2 null leaves its element
        /// out rather than writing an empty one.
        /// </summary>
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
        /// Telefono sits between CodProvincia and Fax in declaration order.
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
