using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeNUMERO_PRESENTACION {
    
    private string cASILLAField;
    
    private string valueField;

	/// <remarks/>
	public HECHO_IMPONIBLETypeNUMERO_PRESENTACION() {
		this.cASILLAField = "001";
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
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
