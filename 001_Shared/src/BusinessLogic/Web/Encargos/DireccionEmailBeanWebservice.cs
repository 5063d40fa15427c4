using System;

namespace Shared.BusinessLogic.Web.Encargos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.proveedor.example/servicio.proveedor.example")]
    public class DireccionEmailBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string direccion_ObligatorioField;
        
        private string peticion_Id_Obligatorio_AutomaticoField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string direccion_Obligatorio {
            get {
                return this.direccion_ObligatorioField;
            }
            set {
                this.direccion_ObligatorioField = value;
                this.RaisePropertyChanged("direccion_Obligatorio");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
