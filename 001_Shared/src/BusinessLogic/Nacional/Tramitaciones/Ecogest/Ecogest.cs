namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEEXPRELACIONESEXPRELACIONNUM {
        
        private string valueField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEFINCASFINCA {
        
        private string fINIDField;
        
        private string fINREGPOBField;
        
        private string fINREGNUMField;
        
        private string fINNUMEROField;
        
        private string fINTOMOField;
        
        private string fINSECCIONField;
        
        private string fINLIBROField;
        
        private string fINFOLIOField;
        
        private string fINDIRECCIONField;
        
        private string fINDPOSTALField;
        
        private string fINPOBLACIONField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINID {
            get {
                return this.fINIDField;
            }
            set {
                this.fINIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINREGPOB {
            get {
                return this.fINREGPOBField;
            }
            set {
                this.fINREGPOBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINREGNUM {
            get {
                return this.fINREGNUMField;
            }
            set {
                this.fINREGNUMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINNUMERO {
            get {
                return this.fINNUMEROField;
            }
            set {
                this.fINNUMEROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINTOMO {
            get {
                return this.fINTOMOField;
            }
            set {
                this.fINTOMOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINSECCION {
            get {
                return this.fINSECCIONField;
            }
            set {
                this.fINSECCIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINLIBRO {
            get {
                return this.fINLIBROField;
            }
            set {
                this.fINLIBROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINFOLIO {
            get {
                return this.fINFOLIOField;
            }
            set {
                this.fINFOLIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINDIRECCION {
            get {
                return this.fINDIRECCIONField;
            }
            set {
                this.fINDIRECCIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINDPOSTAL {
            get {
                return this.fINDPOSTALField;
            }
            set {
                this.fINDPOSTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FINPOBLACION {
            get {
                return this.fINPOBLACIONField;
            }
            set {
                this.fINPOBLACIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEOBSERVACIONESOBSERVA {
        
        private string oBSFECHAField;
        
        private string oBSCAMPOField;
        
        private string oBSCODMOVField;
        
        private string oBSDESCRField;
        
        private string oBSEUROSField;
        
        private string oBSNUMDOCField;
        
        private string oBSCODFINCAField;
        
        private string oBSREFERENCIAField;
        
        private string oBSFECHAVTOField;
        
        private string oBSERVACIONESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSFECHA {
            get {
                return this.oBSFECHAField;
            }
            set {
                this.oBSFECHAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSCAMPO {
            get {
                return this.oBSCAMPOField;
            }
            set {
                this.oBSCAMPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSCODMOV {
            get {
                return this.oBSCODMOVField;
            }
            set {
                this.oBSCODMOVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSDESCR {
            get {
                return this.oBSDESCRField;
            }
            set {
                this.oBSDESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSEUROS {
            get {
                return this.oBSEUROSField;
            }
            set {
                this.oBSEUROSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSNUMDOC {
            get {
                return this.oBSNUMDOCField;
            }
            set {
                this.oBSNUMDOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSCODFINCA {
            get {
                return this.oBSCODFINCAField;
            }
            set {
                this.oBSCODFINCAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSREFERENCIA {
            get {
                return this.oBSREFERENCIAField;
            }
            set {
                this.oBSREFERENCIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSFECHAVTO {
            get {
                return this.oBSFECHAVTOField;
            }
            set {
                this.oBSFECHAVTOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OBSERVACIONES {
            get {
                return this.oBSERVACIONESField;
            }
            set {
                this.oBSERVACIONESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENT {
        
        private string dOCIDField;
        
        private string dOCCODNOTField;
        
        private string dOCNOTARIField;
        
        private string dOCPROTOCField;
        
        private string dOCCODNO2Field;
        
        private string dOCCODJUZField;
        
        private string dOCJUZGADField;
        
        private string dOCNAUTOSField;
        
        private string dOCFECESCField;
        
        private string dOCDOCUMENTField;
        
        private string dOCVALORESCField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTPROVISIONESPROVISION[] pROVISIONESField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCONCEPTOSCONCEPTO[] cONCEPTOSField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCOBROSCOBRO[] cOBROSField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIO[] gESNOTARIOField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESHACIENDAHDAPAGOSHDAPAGO[][] gESHACIENDAField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTRO[] rEGISTROSField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESOTROSGESOTROGESOTROPAGO[][] gESOTROSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCID {
            get {
                return this.dOCIDField;
            }
            set {
                this.dOCIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCCODNOT {
            get {
                return this.dOCCODNOTField;
            }
            set {
                this.dOCCODNOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCNOTARI {
            get {
                return this.dOCNOTARIField;
            }
            set {
                this.dOCNOTARIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCPROTOC {
            get {
                return this.dOCPROTOCField;
            }
            set {
                this.dOCPROTOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCCODNO2 {
            get {
                return this.dOCCODNO2Field;
            }
            set {
                this.dOCCODNO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCCODJUZ {
            get {
                return this.dOCCODJUZField;
            }
            set {
                this.dOCCODJUZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCJUZGAD {
            get {
                return this.dOCJUZGADField;
            }
            set {
                this.dOCJUZGADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCNAUTOS {
            get {
                return this.dOCNAUTOSField;
            }
            set {
                this.dOCNAUTOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCFECESC {
            get {
                return this.dOCFECESCField;
            }
            set {
                this.dOCFECESCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCDOCUMENT {
            get {
                return this.dOCDOCUMENTField;
            }
            set {
                this.dOCDOCUMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOCVALORESC {
            get {
                return this.dOCVALORESCField;
            }
            set {
                this.dOCVALORESCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PROVISION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTPROVISIONESPROVISION[] PROVISIONES {
            get {
                return this.pROVISIONESField;
            }
            set {
                this.pROVISIONESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CONCEPTO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCONCEPTOSCONCEPTO[] CONCEPTOS {
            get {
                return this.cONCEPTOSField;
            }
            set {
                this.cONCEPTOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("COBRO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCOBROSCOBRO[] COBROS {
            get {
                return this.cOBROSField;
            }
            set {
                this.cOBROSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GESNOTARIO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIO[] GESNOTARIO {
            get {
                return this.gESNOTARIOField;
            }
            set {
                this.gESNOTARIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HDAPAGOS", typeof(EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESHACIENDAHDAPAGOSHDAPAGO[]), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HDAPAGO", typeof(EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESHACIENDAHDAPAGOSHDAPAGO), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, NestingLevel=1)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESHACIENDAHDAPAGOSHDAPAGO[][] GESHACIENDA {
            get {
                return this.gESHACIENDAField;
            }
            set {
                this.gESHACIENDAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("REGISTRO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTRO[] REGISTROS {
            get {
                return this.rEGISTROSField;
            }
            set {
                this.rEGISTROSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GESOTRO", typeof(EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESOTROSGESOTROGESOTROPAGO[]), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GESOTROPAGO", typeof(EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESOTROSGESOTROGESOTROPAGO), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, NestingLevel=1)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESOTROSGESOTROGESOTROPAGO[][] GESOTROS {
            get {
                return this.gESOTROSField;
            }
            set {
                this.gESOTROSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTPROVISIONESPROVISION {
        
        private string pROVIDField;
        
        private string pROVNOTARIOField;
        
        private string pROVHACIENDAField;
        
        private string pROVREGISTROField;
        
        private string pROVSUCDONField;
        
        private string pROVPLUSVAField;
        
        private string pROVGESTIONField;
        
        private string pROVIVATIPOField;
        
        private string pROVIVAIMPField;
        
        private string pROVTOTALField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVID {
            get {
                return this.pROVIDField;
            }
            set {
                this.pROVIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVNOTARIO {
            get {
                return this.pROVNOTARIOField;
            }
            set {
                this.pROVNOTARIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVHACIENDA {
            get {
                return this.pROVHACIENDAField;
            }
            set {
                this.pROVHACIENDAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVREGISTRO {
            get {
                return this.pROVREGISTROField;
            }
            set {
                this.pROVREGISTROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVSUCDON {
            get {
                return this.pROVSUCDONField;
            }
            set {
                this.pROVSUCDONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVPLUSVA {
            get {
                return this.pROVPLUSVAField;
            }
            set {
                this.pROVPLUSVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVGESTION {
            get {
                return this.pROVGESTIONField;
            }
            set {
                this.pROVGESTIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVIVATIPO {
            get {
                return this.pROVIVATIPOField;
            }
            set {
                this.pROVIVATIPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVIVAIMP {
            get {
                return this.pROVIVAIMPField;
            }
            set {
                this.pROVIVAIMPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROVTOTAL {
            get {
                return this.pROVTOTALField;
            }
            set {
                this.pROVTOTALField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCONCEPTOSCONCEPTO {
        
        private string cONCEPTODESCField;
        
        private string cONDECLARADOField;
        
        private string cONIMPONIBLEField;
        
        private string cONTIPOField;
        
        private string cONLIQUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONCEPTODESC {
            get {
                return this.cONCEPTODESCField;
            }
            set {
                this.cONCEPTODESCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONDECLARADO {
            get {
                return this.cONDECLARADOField;
            }
            set {
                this.cONDECLARADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONIMPONIBLE {
            get {
                return this.cONIMPONIBLEField;
            }
            set {
                this.cONIMPONIBLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONTIPO {
            get {
                return this.cONTIPOField;
            }
            set {
                this.cONTIPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONLIQUID {
            get {
                return this.cONLIQUIDField;
            }
            set {
                this.cONLIQUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTCOBROSCOBRO {
        
        private string cOBROFECHAField;
        
        private string cOBROIMPORTEField;
        
        private string cOBROREFField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COBROFECHA {
            get {
                return this.cOBROFECHAField;
            }
            set {
                this.cOBROFECHAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COBROIMPORTE {
            get {
                return this.cOBROIMPORTEField;
            }
            set {
                this.cOBROIMPORTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COBROREF {
            get {
                return this.cOBROREFField;
            }
            set {
                this.cOBROREFField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIO {
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTPAGOSNOTPAGO[] nOTPAGOSField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTSEGUIMIENTOSNOTSEGUIMIENTO[] nOTSEGUIMIENTOSField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NOTPAGO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTPAGOSNOTPAGO[] NOTPAGOS {
            get {
                return this.nOTPAGOSField;
            }
            set {
                this.nOTPAGOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NOTSEGUIMIENTO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTSEGUIMIENTOSNOTSEGUIMIENTO[] NOTSEGUIMIENTOS {
            get {
                return this.nOTSEGUIMIENTOSField;
            }
            set {
                this.nOTSEGUIMIENTOSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTPAGOSNOTPAGO {
        
        private string nOTPAGOFECHAField;
        
        private string nOTPAGOIMPORTEField;
        
        private string nOTPAGOREFField;
        
        private string nOTPAGOOBSERVField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTPAGOFECHA {
            get {
                return this.nOTPAGOFECHAField;
            }
            set {
                this.nOTPAGOFECHAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTPAGOIMPORTE {
            get {
                return this.nOTPAGOIMPORTEField;
            }
            set {
                this.nOTPAGOIMPORTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTPAGOREF {
            get {
                return this.nOTPAGOREFField;
            }
            set {
                this.nOTPAGOREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTPAGOOBSERV {
            get {
                return this.nOTPAGOOBSERVField;
            }
            set {
                this.nOTPAGOOBSERVField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESNOTARIONOTSEGUIMIENTOSNOTSEGUIMIENTO {
        
        private string nOTSEGFECHAField;
        
        private string nOTSEGOBSERVField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTSEGFECHA {
            get {
                return this.nOTSEGFECHAField;
            }
            set {
                this.nOTSEGFECHAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTSEGOBSERV {
            get {
                return this.nOTSEGOBSERVField;
            }
            set {
                this.nOTSEGOBSERVField = value;
            }
        }
    }
}
