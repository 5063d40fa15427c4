namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREG {
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGFACTURASGESREGFACTURA[] gESREGFACTURASField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGSUBSANACIONESGESREGSUBSANACION[] gESREGSUBSANACIONESField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGRENOVACIONESGESREGRENOVACION[] gESREGRENOVACIONESField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GESREGFACTURA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGFACTURASGESREGFACTURA[] GESREGFACTURAS {
            get {
                return this.gESREGFACTURASField;
            }
            set {
                this.gESREGFACTURASField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GESREGSUBSANACION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGSUBSANACIONESGESREGSUBSANACION[] GESREGSUBSANACIONES {
            get {
                return this.gESREGSUBSANACIONESField;
            }
            set {
                this.gESREGSUBSANACIONESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GESREGRENOVACION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENTREGISTROSREGISTROGESTIONESREGGESREGRENOVACIONESGESREGRENOVACION[] GESREGRENOVACIONES {
            get {
                return this.gESREGRENOVACIONESField;
            }
            set {
                this.gESREGRENOVACIONESField = value;
            }
        }
    }
}
