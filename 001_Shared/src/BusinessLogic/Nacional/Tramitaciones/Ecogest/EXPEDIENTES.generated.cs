namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class EXPEDIENTES {
        
        private EXPEDIENTESEXPEDIENTE[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("EXPEDIENTE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EXPEDIENTESEXPEDIENTE[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EXPEDIENTESEXPEDIENTE {
        
        private string eXPIDField;
        
        private string eXPCODORGField;
        
        private string eXPDESORGField;
        
        private string eXPCODOFIField;
        
        private string eXPDESOFIField;
        
        private string eXPNOTARIField;
        
        private string eXPCLIENTField;
        
        private string eXPCLINIFField;
        
        private string eXPCLIDIRField;
        
        private string eXPCLIPOBField;
        
        private string eXPCLIDPField;
        
        private string eXPCLIPROField;
        
        private string eXPREFBANField;
        
        private string eXPFECHADField;
        
        private string eXPOBSERVACIONESField;
        
        private EXPEDIENTESEXPEDIENTEEXPRELACIONESEXPRELACIONNUM[] eXPRELACIONESField;
        
        private EXPEDIENTESEXPEDIENTEFINCASFINCA[] fINCASField;
        
        private EXPEDIENTESEXPEDIENTEOBSERVACIONESOBSERVA[] oBSERVACIONESField;
        
        private EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENT[] dOCUMENTOSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPID {
            get {
                return this.eXPIDField;
            }
            set {
                this.eXPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCODORG {
            get {
                return this.eXPCODORGField;
            }
            set {
                this.eXPCODORGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPDESORG {
            get {
                return this.eXPDESORGField;
            }
            set {
                this.eXPDESORGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCODOFI {
            get {
                return this.eXPCODOFIField;
            }
            set {
                this.eXPCODOFIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPDESOFI {
            get {
                return this.eXPDESOFIField;
            }
            set {
                this.eXPDESOFIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPNOTARI {
            get {
                return this.eXPNOTARIField;
            }
            set {
                this.eXPNOTARIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLIENT {
            get {
                return this.eXPCLIENTField;
            }
            set {
                this.eXPCLIENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLINIF {
            get {
                return this.eXPCLINIFField;
            }
            set {
                this.eXPCLINIFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLIDIR {
            get {
                return this.eXPCLIDIRField;
            }
            set {
                this.eXPCLIDIRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLIPOB {
            get {
                return this.eXPCLIPOBField;
            }
            set {
                this.eXPCLIPOBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLIDP {
            get {
                return this.eXPCLIDPField;
            }
            set {
                this.eXPCLIDPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPCLIPRO {
            get {
                return this.eXPCLIPROField;
            }
            set {
                this.eXPCLIPROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPREFBAN {
            get {
                return this.eXPREFBANField;
            }
            set {
                this.eXPREFBANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPFECHAD {
            get {
                return this.eXPFECHADField;
            }
            set {
                this.eXPFECHADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPOBSERVACIONES {
            get {
                return this.eXPOBSERVACIONESField;
            }
            set {
                this.eXPOBSERVACIONESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EXPRELACIONNUM", typeof(EXPEDIENTESEXPEDIENTEEXPRELACIONESEXPRELACIONNUM), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EXPEDIENTESEXPEDIENTEEXPRELACIONESEXPRELACIONNUM[] EXPRELACIONES {
            get {
                return this.eXPRELACIONESField;
            }
            set {
                this.eXPRELACIONESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FINCA", typeof(EXPEDIENTESEXPEDIENTEFINCASFINCA), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEFINCASFINCA[] FINCAS {
            get {
                return this.fINCASField;
            }
            set {
                this.fINCASField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OBSERVA", typeof(EXPEDIENTESEXPEDIENTEOBSERVACIONESOBSERVA), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEOBSERVACIONESOBSERVA[] OBSERVACIONES {
            get {
                return this.oBSERVACIONESField;
            }
            set {
                this.oBSERVACIONESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DOCUMENT", typeof(EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENT), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EXPEDIENTESEXPEDIENTEDOCUMENTOSDOCUMENT[] DOCUMENTOS {
            get {
                return this.dOCUMENTOSField;
            }
            set {
                this.dOCUMENTOSField = value;
            }
        }
    }
}
