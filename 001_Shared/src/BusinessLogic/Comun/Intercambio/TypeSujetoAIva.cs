namespace Shared.BusinessLogic.Comun.Intercambio {

    /// <summary>
    /// Whether an act of the exchange file is subject to VAT. The schema's list of values is not in
    /// the repository and no caller reads it by name, so the element's text is kept as it comes.
    /// </summary>
    [System.SerializableAttribute()]
    public class TypeSujetoAIva {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
