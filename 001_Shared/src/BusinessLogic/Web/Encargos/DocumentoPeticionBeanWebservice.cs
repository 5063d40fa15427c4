using System;

namespace Shared.BusinessLogic.Web.Encargos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.proveedor.example/servicio.proveedor.example")]
    public class DocumentoPeticionBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descripcionField;
        
        private byte[] ficheroField;
        
        private string formato_CodigoField;
        
        private string nombreDocumento_ObligatorioField;
        
        private string peticion_Id_Obligatorio_AutomaticoField;
        
        private string tipoDocumento_Codigo_ObligatorioField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("descripcion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] fichero {
            get {
                return this.ficheroField;
            }
            set {
                this.ficheroField = value;
                this.RaisePropertyChanged("fichero");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string formato_Codigo {
            get {
                return this.formato_CodigoField;
            }
            set {
                this.formato_CodigoField = value;
                this.RaisePropertyChanged("formato_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nombreDocumento_Obligatorio {
            get {
                return this.nombreDocumento_ObligatorioField;
            }
            set {
                this.nombreDocumento_ObligatorioField = value;
                this.RaisePropertyChanged("nombreDocumento_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string peticion_Id_Obligatorio_Automatico {
            get {
                return this.peticion_Id_Obligatorio_AutomaticoField;
            }
            set {
                this.peticion_Id_Obligatorio_AutomaticoField = value;
                this.RaisePropertyChanged("peticion_Id_Obligatorio_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoDocumento_Codigo_Obligatorio {
            get {
                return this.tipoDocumento_Codigo_ObligatorioField;
            }
            set {
                this.tipoDocumento_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoDocumento_Codigo_Obligatorio");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
