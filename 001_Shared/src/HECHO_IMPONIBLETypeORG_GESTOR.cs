using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeORG_GESTOR {
    
    private stringORG_GESTOR valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public stringORG_GESTOR Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
