using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeCOD_TERRI {
    
    private string cASILLAField;
    
    private stringCOD_TERRI valueField;

	/// <remarks/>
	public HECHO_IMPONIBLETypeCOD_TERRI() {
		this.cASILLAField = "000";
	}

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CASILLA {
        get {
            return this.cASILLAField;
        }
        set {
            this.cASILLAField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public stringCOD_TERRI Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
