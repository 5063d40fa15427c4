using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HECHO_IMPONIBLEType {
    
    private HECHO_IMPONIBLETypeCOD_TERRI cOD_TERRIField;
    
    private HECHO_IMPONIBLETypeORG_GESTOR oRG_GESTORField;
    
    private HECHO_IMPONIBLETypeEJERCICIO eJERCICIOField;
    
    private HECHO_IMPONIBLETypePERIODO pERIODOField;
    
    private HECHO_IMPONIBLETypeCONCEPTO cONCEPTOField;
    
    private string dES_CONCEPTOField;
    
    private HECHO_IMPONIBLETypeFECHA_DEVENGO fECHA_DEVENGOField;
    
    private HECHO_IMPONIBLETypeFECHA_PRESENTACION fECHA_PRESENTACIONField;
    
    private HECHO_IMPONIBLETypeNUMERO_PRESENTACION nUMERO_PRESENTACIONField;
    
    private string nUMERO_RUEField;
    
    private string nUMERO_CONTROLField;
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeCOD_TERRI COD_TERRI {
        get {
            return this.cOD_TERRIField;
        }
        set {
            this.cOD_TERRIField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeORG_GESTOR ORG_GESTOR {
        get {
            return this.oRG_GESTORField;
        }
        set {
            this.oRG_GESTORField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeEJERCICIO EJERCICIO {
        get {
            return this.eJERCICIOField;
        }
        set {
            this.eJERCICIOField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypePERIODO PERIODO {
        get {
            return this.pERIODOField;
        }
        set {
            this.pERIODOField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeCONCEPTO CONCEPTO {
        get {
            return this.cONCEPTOField;
        }
        set {
            this.cONCEPTOField = value;
        }
    }
    
    /// <remarks/>
    public string DES_CONCEPTO {
        get {
            return this.dES_CONCEPTOField;
        }
        set {
            this.dES_CONCEPTOField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeFECHA_DEVENGO FECHA_DEVENGO {
        get {
            return this.fECHA_DEVENGOField;
        }
        set {
            this.fECHA_DEVENGOField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeFECHA_PRESENTACION FECHA_PRESENTACION {
        get {
            return this.fECHA_PRESENTACIONField;
        }
        set {
            this.fECHA_PRESENTACIONField = value;
        }
    }
    
    /// <remarks/>
    public HECHO_IMPONIBLETypeNUMERO_PRESENTACION NUMERO_PRESENTACION {
        get {
            return this.nUMERO_PRESENTACIONField;
        }
        set {
            this.nUMERO_PRESENTACIONField = value;
        }
    }
    
    /// <remarks/>
    public string NUMERO_RUE {
        get {
            return this.nUMERO_RUEField;
        }
        set {
            this.nUMERO_RUEField = value;
        }
    }
    
    /// <remarks/>
    public string NUMERO_CONTROL {
        get {
            return this.nUMERO_CONTROLField;
        }
        set {
            this.nUMERO_CONTROLField = value;
        }
    }
}
