/*
 * Maps the root element Datos_GI_Corpme, a message that carries any number of Aviso_Contenido and
 * Peticion_Contenido entries plus header attributes. Aviso_Contenido entries hold a payload
 * through their own choice element, while Peticion_Contenido entries only name a content type and
 * an identifier. Two attributes are paired with Specified flags, so they appear only when a caller
 * opts in. The others depend only on their values.
 */
using System.Xml.Serialization;
using System;

namespace ServiceCorpme
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Datos_GI_Corpme
    {

        private Datos_GI_CorpmeAviso_Contenido[] aviso_ContenidoField;

        private Peticion_ContenidoType[] peticion_ContenidoField;

        private string versionField;

        private Datos_GI_CorpmeTipo_Mensaje tipo_MensajeField;

        private Datos_GI_CorpmeTipo_Entidad_Destinatario tipo_Entidad_DestinatarioField;

        private bool tipo_Entidad_DestinatarioFieldSpecified;

        private EntidadType codigo_Entidad_DestinatarioField;

        private bool codigo_Entidad_DestinatarioFieldSpecified;

        private string nifCif_PresentanteField;

        /// <summary>
        /// Entries become repeated Aviso_Contenido elements with no wrapper, declared before the
        /// Peticion_Contenido elements. A null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Aviso_Contenido", typeof(Datos_GI_CorpmeAviso_Contenido))]
        public Datos_GI_CorpmeAviso_Contenido[] Aviso_Contenido
        {
            get
            {
                return this.aviso_ContenidoField;
            }
            set
            {
                this.aviso_ContenidoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Peticion_Contenido", typeof(Peticion_ContenidoType))]
        public Peticion_ContenidoType[] Peticion_Contenido
        {
            get
            {
                return this.peticion_ContenidoField;
            }
            set
            {
                this.peticion_ContenidoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <summary>
        /// An enum value type with no Specified flag and no DefaultValue, so it is written on every
        /// serialization, even when never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Datos_GI_CorpmeTipo_Mensaje Tipo_Mensaje
        {
            get
            {
                return this.tipo_MensajeField;
            }
            set
            {
                this.tipo_MensajeField = value;
            }
        }

        /// <summary>
        /// Written only when Tipo_Entidad_DestinatarioSpecified is true. Assigning this property
        /// does not set the flag, so both must be set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Datos_GI_CorpmeTipo_Entidad_Destinatario Tipo_Entidad_Destinatario
        {
            get
            {
                return this.tipo_Entidad_DestinatarioField;
            }
            set
            {
                this.tipo_Entidad_DestinatarioField = value;
            }
        }

        /// <summary>
        /// XmlSerializer reads this flag to decide whether to emit Tipo_Entidad_Destinatario, and
        /// sets it to true when the attribute is present on input. XmlIgnore keeps the flag itself
        /// out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tipo_Entidad_DestinatarioSpecified
        {
            get
            {
                return this.tipo_Entidad_DestinatarioFieldSpecified;
            }
            set
            {
                this.tipo_Entidad_DestinatarioFieldSpecified = value;
            }
        }

        /// <summary>
        /// Follows the same rule through Codigo_Entidad_DestinatarioSpecified: while the flag is
        /// false, the value is dropped whatever it holds.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EntidadType Codigo_Entidad_Destinatario
        {
            get
            {
                return this.codigo_Entidad_DestinatarioField;
            }
            set
            {
                this.codigo_Entidad_DestinatarioField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Codigo_Entidad_DestinatarioSpecified
        {
            get
            {
                return this.codigo_Entidad_DestinatarioFieldSpecified;
            }
            set
            {
                this.codigo_Entidad_DestinatarioFieldSpecified = value;
            }
        }

        /// <summary>
        /// A plain string attribute, left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifCif_Presentante
        {
            get
            {
                return this.nifCif_PresentanteField;
            }
            set
            {
                this.nifCif_PresentanteField = value;
            }
        }
    }
}
