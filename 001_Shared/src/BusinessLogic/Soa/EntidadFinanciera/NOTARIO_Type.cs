namespace Shared.BusinessLogic.Soa.EntidadFinanciera
{
    /// <summary>
    /// Notary block of the CGN requests in WSGetErrorSService. The WSDL's type is not in the
    /// repository and no caller reads or sets any of its members, so it carries none.
    /// </summary>
    public class NOTARIO_Type
    {
    }

    /// <summary>
    /// Names the element that notificarErrorSubsanable.Item is written as. The WSDL's choice list
    /// is not in the repository and no caller sets it, so it lists no names.
    /// </summary>
    public enum ItemChoiceType
    {
    }

    /// <summary>
    /// MIME type of a DocumentoType. The WSDL's list of values is not in the repository and no
    /// caller reads it by name, so the text is kept as it comes.
    /// </summary>
    public class DocumentoTypeMimeType
    {
        [System.Xml.Serialization.XmlText]
        public string Value { get; set; }
    }
}
