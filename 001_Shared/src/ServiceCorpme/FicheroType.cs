/*
 * Describes a single file: format, name, a Base64 value, content, signatures, time stamps, size, a
 * CSV block, an identifier and an optional signature-format attribute. Most properties become
 * child elements named after themselves. Formato_Firma is the one attribute, and it is paired with
 * Formato_FirmaSpecified so that it can be left out. The constructor presets Base64, so a file
 * built in code, or read from XML that has no Base64 element, holds FicheroTypeBase64.S.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class FicheroType
    {

        private FicheroTypeTipo_Formato tipo_FormatoField;

        private string nombre_FicheroField;

        private FicheroTypeBase64 base64Field;

        private FicheroTypeContenido contenidoField;

        private FicheroTypeFirma[] firmaField;

        private FicheroTypeTimeStamp[] timeStampField;

        private string ocupacion_BytesField;

        private FicheroTypeCSV csvField;

        private string idField;

        private FicheroTypeFormato_Firma formato_FirmaField;

        private bool formato_FirmaSpecifiedField;

        /// <summary>
        /// XmlSerializer runs this parameterless constructor before it fills the properties, so the
        /// preset stays whenever the input has no Base64 element.
        /// </summary>
        public FicheroType()
        {
            this.base64Field = FicheroTypeBase64.S;
        }

        public FicheroTypeTipo_Formato Tipo_Formato
        {
            get
            {
                return this.tipo_FormatoField;
            }
            set
            {
                this.tipo_FormatoField = value;
            }
        }

        public string Nombre_Fichero
        {
            get
            {
                return this.nombre_FicheroField;
            }
            set
            {
                this.nombre_FicheroField = value;
            }
        }

        [XmlElement("Base64")]
        public FicheroTypeBase64 Base64
        {
            get
            {
                return this.base64Field;
            }
            set
            {
                this.base64Field = value;
            }
        }

        public FicheroTypeContenido Contenido
        {
            get
            {
                return this.contenidoField;
            }
            set
            {
                this.contenidoField = value;
            }
        }

        /// <summary>
        /// Firma and TimeStamp are flattened arrays: each item becomes a sibling Firma or TimeStamp
        /// element with no wrapper, and a null array writes none.
        /// </summary>
        [XmlElement("Firma")]
        public FicheroTypeFirma[] Firma
        {
            get
            {
                return this.firmaField;
            }
            set
            {
                this.firmaField = value;
            }
        }

        [XmlElement("TimeStamp")]
        public FicheroTypeTimeStamp[] TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }

        /// <summary>
        /// The size is held as a string, so it is never checked against the actual length of the
        /// content.
        /// </summary>
        [XmlElementAttribute()]
        public string Ocupacion_Bytes
        {
            get
            {
                return this.ocupacion_BytesField;
            }
            set
            {
                this.ocupacion_BytesField = value;
            }
        }

        public FicheroTypeCSV CSV
        {
            get
            {
                return this.csvField;
            }
            set
            {
                this.csvField = value;
            }
        }

        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes this attribute only when Formato_FirmaSpecified is true. For
        /// example, setting Formato_Firma while Formato_FirmaSpecified is still false produces no
        /// Formato_Firma attribute at all.
        /// </summary>
        [XmlAttribute()]
        public FicheroTypeFormato_Firma Formato_Firma
        {
            get
            {
                return this.formato_FirmaField;
            }
            set
            {
                this.formato_FirmaField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. On reading, XmlSerializer sets it to
        /// true when the Formato_Firma attribute is present, so false after deserialization means
        /// the input had none.
        /// </summary>
        [XmlIgnore()]
        public bool Formato_FirmaSpecified
        {
            get
            {
                return this.formato_FirmaSpecifiedField;
            }
            set
            {
                this.formato_FirmaSpecifiedField = value;
            }
        }
    }
}
