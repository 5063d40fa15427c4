namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESOTROSGESOTROGESOTROPAGO {
        
        private string gESOTROFECHAField;
        
        private string gESOTROIMPORTEField;
        
        private string gESOTROCARTAPAGOField;
        
        private string gESOTROPRESENTField;
        
        private string gESOTROOBSERVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESOTROFECHA {
            get {
                return this.gESOTROFECHAField;
            }
            set {
                this.gESOTROFECHAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESOTROIMPORTE {
            get {
                return this.gESOTROIMPORTEField;
            }
            set {
                this.gESOTROIMPORTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESOTROCARTAPAGO {
            get {
                return this.gESOTROCARTAPAGOField;
            }
            set {
                this.gESOTROCARTAPAGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESOTROPRESENT {
            get {
                return this.gESOTROPRESENTField;
            }
            set {
                this.gESOTROPRESENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GESOTROOBSERV {
            get {
                return this.gESOTROOBSERVField;
            }
            set {
                this.gESOTROOBSERVField = value;
            }
        }
    }
}
