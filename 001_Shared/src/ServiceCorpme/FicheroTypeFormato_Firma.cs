#pragma warning disable 1591

namespace ServiceCorpme {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://LSX_V1.0")]
    public enum FicheroTypeFormato_Firma {
        
        /// <remarks/>
        PKCS7,
        
        /// <remarks/>
        CSV,
        
        /// <remarks/>
        XADES,
        
        /// <remarks/>
        PADES,
        
        /// <remarks/>
        NONE,
    }
}

#pragma warning restore 1591
