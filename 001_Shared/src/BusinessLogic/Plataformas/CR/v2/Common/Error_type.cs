namespace Shared.BusinessLogic.Plataformas.CR.v2.Common {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/XSD/ErrorGenerico_O/")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorGenericoResponse", Namespace="http://www.entidadfinanciera.example/XSD/ErrorGenerico_O/", IsNullable=false)]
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
