/*
 * Declares XmlSerializer classes for parts of the xmlFICHEROMODELO tax file. The empty classes
 * carry no members, so each one serializes as an empty element; because they are partial, other
 * declarations of the same class can add members. ACTORESType nests one SUJETO_PRESENTADOR
 * element. The four HECHO_IMPONIBLEType* classes share one shape: a CASILLA attribute beside the
 * element's text. That text is a plain string for PERIODO and CONCEPTO, and an xs:date for
 * FECHA_DEVENGO and FECHA_PRESENTACION.
 */
using System.Xml.Serialization;

// GVA tax-file (xmlFICHEROMODELO) schema types that its classes use;
// only what they use, in the pattern of the HECHO_IMPONIBLEType* files (RESULTADOType and
// REGISTRO_SALIDAType stand in BusinessLogic/Soa/Impuestos/GVA/AbstractServicioImpuestoModels.cs).

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SUJETOOBLType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ACTORESType {

    /// <summary>
    /// With no XML attribute on it, the property serializes as a child element named
    /// SUJETO_PRESENTADOR; while this field is null, XmlSerializer leaves that element out.
    /// </summary>
    private ACTORESTypeSUJETO_PRESENTADOR sUJETO_PRESENTADORField;

    /// <remarks/>
    public ACTORESTypeSUJETO_PRESENTADOR SUJETO_PRESENTADOR {
        get {
            return this.sUJETO_PRESENTADORField;
        }
        set {
            this.sUJETO_PRESENTADORField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CARAC_TECNICASType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AUTOLIQUIDACIONType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DATOS_BANCARIOSType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PAGOType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypePERIODO {

    /// <summary>
    /// Written as the CASILLA attribute of the PERIODO element; a null value leaves the attribute
    /// out.
    /// </summary>
    private string cASILLAField;

    /// <summary>
    /// Becomes the element's text content, so a null value yields an element with no text.
    /// </summary>
    private string valueField;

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

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeCONCEPTO {

    /// <summary>
    /// Same CASILLA attribute as in PERIODO; the two classes differ only in the element they map.
    /// </summary>
    private string cASILLAField;

    private string valueField;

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

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeFECHA_DEVENGO {

    /// <summary>
    /// The attribute works as in the other HECHO_IMPONIBLE types; only the type of the text differs
    /// here.
    /// </summary>
    private string cASILLAField;

    /// <summary>
    /// Written as an xs:date, so only year, month and day reach the XML and any time of day is
    /// dropped; as a DateTime with no Specified flag beside it, the text is written even when never
    /// set.
    /// </summary>
    private System.DateTime valueField;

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
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class HECHO_IMPONIBLETypeFECHA_PRESENTACION {

    private string cASILLAField;

    /// <summary>
    /// Same date rule as FECHA_DEVENGO: the time part is lost on writing, and reading the XML back
    /// yields a DateTime at midnight.
    /// </summary>
    private System.DateTime valueField;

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
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
