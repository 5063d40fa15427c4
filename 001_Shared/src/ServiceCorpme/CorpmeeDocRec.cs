/*
 * Maps the CORPME-eDoc root element, with no namespace, for XmlSerializer and gives each property
 * WCF MessageBodyMember metadata. Header values are attributes of the root: version, message type,
 * procedure and entity identifiers, register type, channel, return code and description.
 * Datos_REGISTRO, Datos_PRIVADO, the document list and the message signature are nested elements,
 * and a nested part that is null is left out of the output. The class only gets and sets values,
 * so whoever fills the object must make sure required values and formats are present.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceCorpme
{
    /// <summary>
    /// Namespace = "" keeps the root unqualified, so the input must carry an unqualified
    /// CORPME-eDoc root for deserialization to accept it.
    /// </summary>
    [XmlRoot("CORPME-eDoc", Namespace = "")]
    public class CorpmeeDocRec
    {
        private string versionField;

        private CorpmeeDocTipo_Mensaje tipo_MensajeField;

        private string id_TramiteField;
        private string tipo_EntidadField;
        private string codigo_EntidadField;
        private CorpmeeDocTipo_Registro tipo_RegistroField;
        private string canalField;

        private string idField;

        private string codigo_RetornoField;

        private string descripcion_RetornoField;

        private string codigo_RegistroField;

        private Datos_REGISTRO datos_REGISTROField;

        private Datos_PRIVADO datos_PRIVADOField;

        private CorpmeeDocDocumentos documentosField;

        private Firma_Datos_MensajeType firma_Datos_MensajeField;

        /// <summary>
        /// XmlSerializer takes the attribute names from XmlAttribute and ignores MessageBodyMember
        /// Order. The Order numbers here only set WCF's ordering of body members, not the XML
        /// layout.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 20)]
        [XmlAttribute("Version")]
        public string Version
        {
            get
            {
                return versionField;
            }
            set
            {
                versionField = value;
            }
        }

        /// <summary>
        /// Because Tipo_Mensaje and Tipo_Registro are typed as CorpmeeDocTipo_Mensaje and
        /// CorpmeeDocTipo_Registro rather than as strings, their attribute text is converted to
        /// those types on reading instead of being kept raw.
        /// </summary>
        [XmlAttribute("Tipo_Mensaje")]
        [MessageBodyMember(Namespace = "", Order = 9)]
        public CorpmeeDocTipo_Mensaje Tipo_Mensaje
        {
            get
            {
                return tipo_MensajeField;
            }
            set
            {
                tipo_MensajeField = value;
            }
        }

        [XmlAttribute("Id_Tramite")]
        [MessageBodyMember(Namespace = "", Order = 7)]
        public string Id_Tramite
        {
            get
            {
                return id_TramiteField;
            }
            set
            {
                id_TramiteField = value;
            }
        }

        [MessageBodyMember(Namespace = "", Order = 8)]
        [XmlAttribute("Tipo_Entidad")]
        public string Tipo_Entidad
        {
            get
            {
                return tipo_EntidadField;
            }
            set
            {
                tipo_EntidadField = value;
            }
        }

        [XmlAttribute("Codigo_Entidad")]
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string Codigo_Entidad
        {
            get
            {
                return codigo_EntidadField;
            }
            set
            {
                codigo_EntidadField = value;
            }
        }

        [XmlAttribute("Tipo_Registro")]
        [MessageBodyMember(Namespace = "", Order = 2)]
        public CorpmeeDocTipo_Registro Tipo_Registro
        {
            get
            {
                return tipo_RegistroField;
            }
            set
            {
                tipo_RegistroField = value;
            }
        }

        [MessageBodyMember(Namespace = "", Order = 0)]
        [XmlAttribute(AttributeName = "Canal")]
        public string Canal
        {
            get
            {
                return canalField;
            }
            set
            {
                canalField = value;
            }
        }

        /// <summary>
        /// ID, Codigo_Retorno, Descripcion_Retorno and Codigo_Registro set no Order, so they take
        /// MessageBodyMember's default Order.
        /// </summary>
        [MessageBodyMember(Namespace = "")]
        [XmlAttribute("ID")]
        public string ID
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
            }
        }

        [MessageBodyMember(Namespace = "")]
        [XmlAttribute("Codigo_Retorno")]
        public string Codigo_Retorno
        {
            get
            {
                return codigo_RetornoField;
            }
            set
            {
                codigo_RetornoField = value;
            }
        }

        [XmlAttribute("Descripcion_Retorno")]
        [MessageBodyMember(Namespace = "")]
        public string Descripcion_Retorno
        {
            get
            {
                return descripcion_RetornoField;
            }
            set
            {
                descripcion_RetornoField = value;
            }
        }

        [XmlAttribute("Codigo_Registro")]
        [MessageBodyMember(Namespace = "")]
        public string Codigo_Registro
        {
            get
            {
                return codigo_RegistroField;
            }
            set
            {
                codigo_RegistroField = value;
            }
        }

        /// <summary>
        /// With IsNullable = false, the element is left out when Datos_REGISTRO is null instead of
        /// being written with xsi:nil.
        /// </summary>
        [XmlElement(IsNullable = false)]
        [MessageBodyMember(Namespace = "", Order = 3)]
        public Datos_REGISTRO Datos_REGISTRO
        {
            get
            {
                return datos_REGISTROField;
            }
            set
            {
                datos_REGISTROField = value;
            }
        }

        [XmlElement(IsNullable = false)]
        [MessageBodyMember(Namespace = "", Order = 4)]
        public Datos_PRIVADO Datos_PRIVADO
        {
            get
            {
                return datos_PRIVADOField;
            }
            set
            {
                datos_PRIVADOField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by the ShouldSerialize prefix followed by the property
        /// name, and it skips Datos_PRIVADO whenever the method returns false, which here means
        /// whenever the property is null. Renaming either the method or the property breaks that
        /// pairing.
        /// </summary>
        public bool ShouldSerializeDatos_PRIVADO()
        {
            return Datos_PRIVADO != null;
        }

        /// <summary>
        /// An XmlElement with no arguments keeps the property name as the element name, and since
        /// IsNullable stays false, a null Documentos is omitted.
        /// </summary>
        [MessageBodyMember(Order = 5, Namespace = "")]
        [System.Xml.Serialization.XmlElement()]
        public CorpmeeDocDocumentos Documentos
        {
            get
            {
                return documentosField;
            }
            set
            {
                documentosField = value;
            }
        }

        /// <summary>
        /// Mapped like Documentos: an element named after the property that is omitted when null.
        /// Firma_Datos_MensajeType serializes the signature bytes themselves as Base64.
        /// </summary>
        [MessageBodyMember(Order = 6, Namespace = "")]
        [System.Xml.Serialization.XmlElement()]
        public Firma_Datos_MensajeType Firma_Datos_Mensaje
        {
            get
            {
                return firma_Datos_MensajeField;
            }
            set
            {
                firma_Datos_MensajeField = value;
            }
        }
    }
}
