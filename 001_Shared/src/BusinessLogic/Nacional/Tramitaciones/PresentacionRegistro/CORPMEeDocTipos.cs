#pragma warning disable 1591

// XSD types of the CORPME-eDoc message (presentation at the registry) that the classes of this
// folder name. The element types shared with the CORPME service (signature,
// document, property, movable property and company blocks) are ServiceCorpme's; these are the
// ones of this message's own schema.
namespace Shared.BusinessLogic.Nacional.Tramitaciones.PresentacionRegistro {

    /// <summary>Message type of CORPME-eDoc (attribute Tipo_Mensaje).</summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public enum CORPMEeDocTipo_Mensaje {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>Registry kind (attribute Tipo_Registro): property, mercantile, movable property.</summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public enum CORPMEeDocTipo_Registro {
        P,
        M,
        B,
    }

    /// <summary>Kind of the registry the message comes from (attribute Tipo_Registro_Origen).</summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public enum CORPMEeDocTipo_Registro_Origen {
        P,
        M,
        B,
    }

    /// <summary>Private document data block of CORPME-eDoc (element Datos_PRIVADO).</summary>
    [System.Serializable]
    public class Datos_PRIVADO {
    }

    /// <summary>Element names of IdentidadMediador.Item (XmlChoiceIdentifier).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemChoiceType {
        Denominacion,
        NombreApellidos,
    }

    /// <summary>Element names of NombreDenoType.Item (XmlChoiceIdentifier).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemChoiceType1 {
        Denominacion,
        NombreApellidos,
    }

    /// <summary>Kind of identity document of an intervening party (IdentificacionType.TipoDocumento).</summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public enum IdentificacionTypeTipoDocumento {
        NIF,
        CIF,
        NIE,
        Pasaporte,
    }
}
