namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTGESHACIENDAHDAPAGOSHDAPAGO {
        
        private string hDAPAGOFECHAField;
        
        private string hDAPAGOIMPORTEField;
        
        private string hDACARTAPAGOField;
        
        private string hDAPRESENTField;
        
        private string hDAPAGOOBSERVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HDAPAGOFECHA {
            get {
                return this.hDAPAGOFECHAField;
            }
            set {
                this.hDAPAGOFECHAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HDAPAGOIMPORTE {
            get {
                return this.hDAPAGOIMPORTEField;
            }
            set {
                this.hDAPAGOIMPORTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HDACARTAPAGO {
            get {
                return this.hDACARTAPAGOField;
            }
            set {
                this.hDACARTAPAGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HDAPRESENT {
            get {
                return this.hDAPRESENTField;
            }
            set {
                this.hDAPRESENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HDAPAGOOBSERV {
            get {
                return this.hDAPAGOOBSERVField;
            }
            set {
                this.hDAPAGOOBSERVField = value;
            }
        }
    }
}
