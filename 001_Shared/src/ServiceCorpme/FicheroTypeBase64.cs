#pragma warning disable 1591

namespace ServiceCorpme {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://LSX_V1.0")]
    public enum FicheroTypeBase64 {
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        N,
    }
}

#pragma warning restore 1591
