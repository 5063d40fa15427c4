namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ReqSolVerificadora {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/XSD/ErrorGenerico_O/")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorGenericoResponse", Namespace="http://www.ruralserviciosinformaticos.com/XSD/ErrorGenerico_O/", IsNullable=false)]
    public class Error_type {
        
        private string codigoMostrarField;
        
        private string mensajeMostrarField;
        
        private string solucionField;
        
        private string prioridadField;
        
        private string grupoAlertaField;
        
        public string codigoMostrar {
            get {
                return this.codigoMostrarField;
            }
            set {
                this.codigoMostrarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mensajeMostrar {
            get {
                return this.mensajeMostrarField;
            }
            set {
                this.mensajeMostrarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string solucion {
            get {
                return this.solucionField;
            }
            set {
                this.solucionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prioridad {
            get {
                return this.prioridadField;
            }
            set {
                this.prioridadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string grupoAlerta {
            get {
                return this.grupoAlertaField;
            }
            set {
                this.grupoAlertaField = value;
            }
        }
    }
}
