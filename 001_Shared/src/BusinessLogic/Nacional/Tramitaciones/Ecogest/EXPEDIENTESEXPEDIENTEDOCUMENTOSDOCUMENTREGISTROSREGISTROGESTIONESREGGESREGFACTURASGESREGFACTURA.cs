namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGFACTURASGESREGFACTURA {
        
        private string gESREGFACFECHAField;
        
        private string gESREGFACCONCEPTOField;
        
        private string gESREGFACIMPORTEField;
        
        private string gESREGFACASIDIARField;
        
        private string gESREGFACVTOField;
        
        private string gESREGFACOBSVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACFECHA {
            get {
                return this.gESREGFACFECHAField;
            }
            set {
                this.gESREGFACFECHAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACCONCEPTO {
            get {
                return this.gESREGFACCONCEPTOField;
            }
            set {
                this.gESREGFACCONCEPTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACIMPORTE {
            get {
                return this.gESREGFACIMPORTEField;
            }
            set {
                this.gESREGFACIMPORTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACASIDIAR {
            get {
                return this.gESREGFACASIDIARField;
            }
            set {
                this.gESREGFACASIDIARField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACVTO {
            get {
                return this.gESREGFACVTOField;
            }
            set {
                this.gESREGFACVTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGFACOBSV {
            get {
                return this.gESREGFACOBSVField;
            }
            set {
                this.gESREGFACOBSVField = value;
            }
        }
    }
}
