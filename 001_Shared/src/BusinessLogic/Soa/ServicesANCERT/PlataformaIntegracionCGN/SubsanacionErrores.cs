using Shared.BusinessLogic.Soa.EntidadFinanciera;

namespace Shared.BusinessLogic.Soa.ServicesANCERT.PlataformaIntegracionCGN {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ancert.notariado.org/XML")]
    public class SubsanacionErroresResponseErrores {
        
        private SubsanacionErroresResponseErroresError[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public SubsanacionErroresResponseErroresError[] Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ancert.notariado.org/XML")]
    public class SubsanacionErroresResponseErroresError {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }
        
        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }
    }
}
