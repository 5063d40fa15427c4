#pragma warning disable 1591

namespace ServiceCorpme {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://LSX_V1.0", AnonymousType=true)]
    public enum FicheroTypeContenidoAlgoritmo_Hash {
        
        /// <remarks/>
        SHA256,
        
        /// <remarks/>
        SHA512,
    }
}

#pragma warning restore 1591
