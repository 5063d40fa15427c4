using System;

namespace Shared.BusinessLogic.Web.Encargos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.proveedor.example/servicio.proveedor.example")]
    public class DocumentoPublicoBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ccaa_CodigoField;
        
        private System.Nullable<double> importeDeclarado_ObligatorioField;
        
        private string numeroFincasField;
        
        private string numeroProtocoloField;
        
        private string observacionesField;
        
        private string peticion_Id_ObligatorioField;
        
        private System.Nullable<double> provisionFondosField;
        
        private string tipoDocumentoPublico_CodigoField;
        
        private string tipoSujetoPasivo_CodigoField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ccaa_Codigo {
            get {
                return this.ccaa_CodigoField;
            }
            set {
                this.ccaa_CodigoField = value;
                this.RaisePropertyChanged("ccaa_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> importeDeclarado_Obligatorio {
            get {
                return this.importeDeclarado_ObligatorioField;
            }
            set {
                this.importeDeclarado_ObligatorioField = value;
                this.RaisePropertyChanged("importeDeclarado_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numeroFincas {
            get {
                return this.numeroFincasField;
            }
            set {
                this.numeroFincasField = value;
                this.RaisePropertyChanged("numeroFincas");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numeroProtocolo {
            get {
                return this.numeroProtocoloField;
            }
            set {
                this.numeroProtocoloField = value;
                this.RaisePropertyChanged("numeroProtocolo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
                this.RaisePropertyChanged("observaciones");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string peticion_Id_Obligatorio {
            get {
                return this.peticion_Id_ObligatorioField;
            }
            set {
                this.peticion_Id_ObligatorioField = value;
                this.RaisePropertyChanged("peticion_Id_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> provisionFondos {
            get {
                return this.provisionFondosField;
            }
            set {
                this.provisionFondosField = value;
                this.RaisePropertyChanged("provisionFondos");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoDocumentoPublico_Codigo {
            get {
                return this.tipoDocumentoPublico_CodigoField;
            }
            set {
                this.tipoDocumentoPublico_CodigoField = value;
                this.RaisePropertyChanged("tipoDocumentoPublico_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoSujetoPasivo_Codigo {
            get {
                return this.tipoSujetoPasivo_CodigoField;
            }
            set {
                this.tipoSujetoPasivo_CodigoField = value;
                this.RaisePropertyChanged("tipoSujetoPasivo_Codigo");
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
