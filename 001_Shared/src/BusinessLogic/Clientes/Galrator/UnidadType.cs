namespace Shared.BusinessLogic.Clientes.Galrator {
    using System.Xml.Serialization;

    /// <summary>
    /// Business unit of a file entry (Ficheros / FICHEROS schemas). The schemas' list of units is
    /// not in the repository and no caller reads a unit by name, so the element's text is kept as
    /// it comes.
    /// </summary>
    [System.SerializableAttribute()]
    public class UnidadType {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Unit of the upper-case FICHEROS schema; same shape as <see cref="UnidadType"/>.
    /// </summary>
    [System.SerializableAttribute()]
    public class UnidadType_v2 {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }
}
