namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTRO {
        
        private string rEGORDENField;
        
        private string rEGNOMBREField;
        
        private string rEGNUMEROField;
        
        private string rEGNFECHAENTRADAField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREG[] gESTIONESREGField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGORDEN {
            get {
                return this.rEGORDENField;
            }
            set {
                this.rEGORDENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGNOMBRE {
            get {
                return this.rEGNOMBREField;
            }
            set {
                this.rEGNOMBREField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGNUMERO {
            get {
                return this.rEGNUMEROField;
            }
            set {
                this.rEGNUMEROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGNFECHAENTRADA {
            get {
                return this.rEGNFECHAENTRADAField;
            }
            set {
                this.rEGNFECHAENTRADAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GESTIONESREG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREG[] GESTIONESREG {
            get {
                return this.gESTIONESREGField;
            }
            set {
                this.gESTIONESREGField = value;
            }
        }
    }
}
