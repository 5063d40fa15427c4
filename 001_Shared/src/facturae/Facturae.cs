/*
 * Attachment compression and encoding codes for the Facturae 3.2.2 XML namespace; XmlSerializer
 * writes each member name as its XML value, so the names have to match the schema's.
 */
namespace facturae
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum AttachmentCompressionAlgorithmType
    {
        ZIP,

        GZIP,

        NONE
    }

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum AttachmentEncodingType
    {
        BASE64,

        BER,

        DER,

        NONE
    }
}
