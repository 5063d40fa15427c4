namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGRENOVACIONESGESREGRENOVACION {
        
        private string gESREGRENFECHAField;
        
        private string gESREGRENCONCEPTOField;
        
        private string gESREGRENIMPORTEField;
        
        private string gESREGRENASIDIARField;
        
        private string gESREGRENVTOField;
        
        private string gESREGRENOBSVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENFECHA {
            get {
                return this.gESREGRENFECHAField;
            }
            set {
                this.gESREGRENFECHAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENCONCEPTO {
            get {
                return this.gESREGRENCONCEPTOField;
            }
            set {
                this.gESREGRENCONCEPTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENIMPORTE {
            get {
                return this.gESREGRENIMPORTEField;
            }
            set {
                this.gESREGRENIMPORTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENASIDIAR {
            get {
                return this.gESREGRENASIDIARField;
            }
            set {
                this.gESREGRENASIDIARField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENVTO {
            get {
                return this.gESREGRENVTOField;
            }
            set {
                this.gESREGRENVTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESREGRENOBSV {
            get {
                return this.gESREGRENOBSVField;
            }
            set {
                this.gESREGRENOBSVField = value;
            }
        }
    }
}
