/*
 * Identifies a transaction inside Datos_CIRCEEnvio_Tramite with nine strings and two booleans. The
 * strings are Tipo_Sociedad, Id_comunicacion, Id_tramite, Descripcion, Fecha, Hora,
 * Sistema_emisor, Sistema_receptor and Idmensaje; the booleans are Acuse and Sincronia. All eleven
 * become child elements named after their properties, and null strings are left out.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Identificacion_Tramite_CIRCEType
    {

        private string tipo_SociedadField;

        private string id_comunicacionField;

        private string id_tramiteField;

        private string descripcionField;

        private string fechaField;

        private string horaField;

        /// <summary>
        /// The two bool fields start false. Unlike the strings they cannot be null, so their
        /// elements are never left out.
        /// </summary>
        private bool acuseField;

        private bool sincroniaField;

        private string sistema_emisorField;

        private string sistema_receptorField;

        private string idmensajeField;

        public string Tipo_Sociedad
        {
            get
            {
                return this.tipo_SociedadField;
            }
            set
            {
                this.tipo_SociedadField = value;
            }
        }

        public string Id_comunicacion
        {
            get
            {
                return this.id_comunicacionField;
            }
            set
            {
                this.id_comunicacionField = value;
            }
        }

        public string Id_tramite
        {
            get
            {
                return this.id_tramiteField;
            }
            set
            {
                this.id_tramiteField = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <summary>
        /// Fecha and Hora are separate strings; the serializer neither joins nor validates them, so
        /// any text passes through.
        /// </summary>
        public string Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }

        public string Hora
        {
            get
            {
                return this.horaField;
            }
            set
            {
                this.horaField = value;
            }
        }

        /// <summary>
        /// Written as xsd:boolean, "true" or "false". On reading, "1" and "0" are also accepted as
        /// the other lexical forms of that type.
        /// </summary>
        public bool Acuse
        {
            get
            {
                return this.acuseField;
            }
            set
            {
                this.acuseField = value;
            }
        }

        /// <summary>
        /// Follows the same rule, so a message built without setting Sincronia states it as false
        /// explicitly.
        /// </summary>
        public bool Sincronia
        {
            get
            {
                return this.sincroniaField;
            }
            set
            {
                this.sincroniaField = value;
            }
        }

        public string Sistema_emisor
        {
            get
            {
                return this.sistema_emisorField;
            }
            set
            {
                this.sistema_emisorField = value;
            }
        }

        public string Sistema_receptor
        {
            get
            {
                return this.sistema_receptorField;
            }
            set
            {
                this.sistema_receptorField = value;
            }
        }

        public string Idmensaje
        {
            get
            {
                return this.idmensajeField;
            }
            set
            {
                this.idmensajeField = value;
            }
        }
    }

}
