namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGSUBSANACIONESGESREGSUBSANACION {
        
        private string gESREGSUBFECHAField;
        
        private string gESREGSUBCONCEPTOField;
        
        private string gESREGSUBIMPORTEField;
        
        private string gESREGSUBASIDIARField;
        
        private string gESREGSUBVTOField;
        
        private string gESREGSUBOBSVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBFECHA {
            get {
                return this.gESREGSUBFECHAField;
            }
            set {
                this.gESREGSUBFECHAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBCONCEPTO {
            get {
                return this.gESREGSUBCONCEPTOField;
            }
            set {
                this.gESREGSUBCONCEPTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBIMPORTE {
            get {
                return this.gESREGSUBIMPORTEField;
            }
            set {
                this.gESREGSUBIMPORTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBASIDIAR {
            get {
                return this.gESREGSUBASIDIARField;
            }
            set {
                this.gESREGSUBASIDIARField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBVTO {
            get {
                return this.gESREGSUBVTOField;
            }
            set {
                this.gESREGSUBVTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGSUBOBSV {
            get {
                return this.gESREGSUBOBSVField;
            }
            set {
                this.gESREGSUBOBSVField = value;
            }
        }
    }
}
