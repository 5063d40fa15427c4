/*
 * Maps the XML root element CORPME-Acuse-Entrada, with no namespace, to an object that
 * XmlSerializer can read and write, and gives the same properties WCF MessageBodyMember metadata.
 * Six values are attributes of the root, and NumEntradaPropiedad is its only child element. Each
 * property is a plain get/set over a private field, with no validation or conversion, so dates and
 * times stay as text in whatever format the sender used.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceCorpme
{
    /// <summary>
    /// Namespace = "" keeps the root unqualified, so the input must carry an unqualified
    /// CORPME-Acuse-Entrada root for deserialization to accept it.
    /// </summary>
    [XmlRoot("CORPME-Acuse-Entrada", Namespace = "")]
    public class CorpmeeDocDPR
    {
        private string localizadorField;

        private string horaField;

        private string codigo_RegistroField;

        private CorpmeeDocTipo_Registro tipo_RegistroField;

        private string fechaField;

        private string versionField;

        private Numero_Entrada_PropiedadType numEntradaPropiedadField;

        /// <summary>
        /// The Order values on MessageBodyMember only set WCF's ordering of body members.
        /// XmlSerializer ignores them, and the order of attributes has no meaning in XML anyway.
        /// </summary>
        [XmlAttribute("Localizador")]
        [MessageBodyMember(Namespace = "", Order = 20)]
        public string Localizador
        {
            get
            {
                return localizadorField;
            }
            set
            {
                localizadorField = value;
            }
        }

        [MessageBodyMember(Namespace = "", Order = 8)]
        [XmlAttribute("Hora")]
        public string Hora
        {
            get
            {
                return horaField;
            }
            set
            {
                horaField = value;
            }
        }

        /// <summary>
        /// Unlike its siblings, this property sets no Order, so it takes MessageBodyMember's
        /// default Order.
        /// </summary>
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
        [XmlAttribute(AttributeName = "Fecha")]
        public string Fecha
        {
            get
            {
                return fechaField;
            }
            set
            {
                fechaField = value;
            }
        }

        [MessageBodyMember(Namespace = "", Order = 7)]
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
        /// With IsNullable = false, a null value is left out of the output entirely instead of
        /// being written as an element marked xsi:nil.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 3)]
        [XmlElement(IsNullable = false)]
        public Numero_Entrada_PropiedadType NumEntradaPropiedad
        {
            get
            {
                return numEntradaPropiedadField;
            }
            set
            {
                numEntradaPropiedadField = value;
            }
        }
    }
}
