using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class xmlFICHEROMODELO {
    
    private HECHO_IMPONIBLEType hECHO_IMPONIBLEField;
    
    private ACTORESType aCTORESField;
    
    private CARAC_TECNICASType cARACT_TECNICASField;
    
    private AUTOLIQUIDACIONType aUTOLIQUIDACIONField;
    
    private DATOS_BANCARIOSType dATOS_BANCARIOSField;
    
    private PAGOType pAGOField;
    
    private REGISTRO_SALIDAType rEGISTRO_SALIDAField;
    
    private RESULTADOType rESULTADOField;
    
    private string iD_MODELOField;
    
    private string iD_MODELO_ASOCIADOField;
    
    /// <remarks/>
    public HECHO_IMPONIBLEType HECHO_IMPONIBLE {
        get {
            return this.hECHO_IMPONIBLEField;
        }
        set {
            this.hECHO_IMPONIBLEField = value;
        }
    }
    
    /// <remarks/>
    public ACTORESType ACTORES {
        get {
            return this.aCTORESField;
        }
        set {
            this.aCTORESField = value;
        }
    }
    
    /// <remarks/>
    public CARAC_TECNICASType CARACT_TECNICAS {
        get {
            return this.cARACT_TECNICASField;
        }
        set {
            this.cARACT_TECNICASField = value;
        }
    }
    
    /// <remarks/>
    public AUTOLIQUIDACIONType AUTOLIQUIDACION {
        get {
            return this.aUTOLIQUIDACIONField;
        }
        set {
            this.aUTOLIQUIDACIONField = value;
        }
    }
    
    /// <remarks/>
    public DATOS_BANCARIOSType DATOS_BANCARIOS {
        get {
            return this.dATOS_BANCARIOSField;
        }
        set {
            this.dATOS_BANCARIOSField = value;
        }
    }
    
    /// <remarks/>
    public PAGOType PAGO {
        get {
            return this.pAGOField;
        }
        set {
            this.pAGOField = value;
        }
    }
    
    /// <remarks/>
    public REGISTRO_SALIDAType REGISTRO_SALIDA {
        get {
            return this.rEGISTRO_SALIDAField;
        }
        set {
            this.rEGISTRO_SALIDAField = value;
        }
    }
    
    /// <remarks/>
    public RESULTADOType RESULTADO {
        get {
            return this.rESULTADOField;
        }
        set {
            this.rESULTADOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID_MODELO {
        get {
            return this.iD_MODELOField;
        }
        set {
            this.iD_MODELOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID_MODELO_ASOCIADO {
        get {
            return this.iD_MODELO_ASOCIADOField;
        }
        set {
            this.iD_MODELO_ASOCIADOField = value;
        }
    }
}
