namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ReqSolVerificadora {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    [System.Xml.Serialization.XmlRootAttribute("EE_O_ReqSolVerificadora", Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/", IsNullable=false)]
    public class EE_O_ReqSolVerificadora_type {
        
        private short codigoRetornoField;
        
        private Respuesta respuestaField;
        
        private Error_type erroresField;
        
        public short codigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        public Respuesta Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        public Error_type Errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }
    }
}
