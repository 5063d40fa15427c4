namespace facturae
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    // Facturae 3.2.2 schema types that FileHeaderType uses; only what it uses.

    /// <summary>
    /// The schema version written in FileHeader/SchemaVersion; FileHeaderType starts at Item322.
    /// </summary>
    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum SchemaVersionType
    {
        [XmlEnum("3.2.2")]
        Item322
    }

    /// <summary>
    /// I: a single invoice; L: a batch of invoices.
    /// </summary>
    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum ModalityType
    {
        I,

        L
    }

    /// <summary>
    /// Who issues the file: EM the seller, RE the buyer, TE a third party.
    /// </summary>
    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum InvoiceIssuerTypeType
    {
        EM,

        RE,

        TE
    }

    /// <summary>
    /// F: natural person; J: legal entity.
    /// </summary>
    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum PersonTypeCodeType
    {
        F,

        J
    }

    /// <summary>
    /// E: foreign; R: resident in Spain; U: resident in another EU country.
    /// </summary>
    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public enum ResidenceTypeCodeType
    {
        E,

        R,

        U
    }

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public class BatchType
    {
    }

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public class FactoringAssignmentDataType
    {
    }

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public class LegalEntityType
    {
    }

    [SerializableAttribute, GeneratedCodeAttribute("xsd", "4.0.30319.33440"), XmlType(Namespace="http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public class IndividualType
    {
    }
}
