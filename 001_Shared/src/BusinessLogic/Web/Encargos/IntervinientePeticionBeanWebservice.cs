using System;

namespace Shared.BusinessLogic.Web.Encargos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.proveedor.example/servicio.proveedor.example")]
    public class IntervinientePeticionBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        private System.Nullable<int> bloqueField;
        
        private string codigoPostalField;
        
        private string direccionField;
        
        private string duplicadoField;
        
        private string emailField;
        
        private string escaleraField;
        
        private string faxField;
        
        private System.Nullable<System.DateTime> fechaNacimientoField;
        
        private System.Nullable<int> ingresosField;
        
        private System.Nullable<int> kmAproxField;
        
        private string municipio_CodigoField;
        
        private string nombre_ObligatorioField;
        
        private string numIdentificadorField;
        
        private System.Nullable<int> numViaField;
        
        private string observacionesField;
        
        private string pais_CodigoField;
        
        private string parajeField;
        
        private string parcelaField;
        
        private string pedania_NombreField;
        
        private string peticion_Id_Obligatorio_AutomaticoField;
        
        private System.Nullable<int> plantaField;
        
        private string poligonoField;
        
        private string provincia_CodigoField;
        
        private string puertaField;
        
        private System.Nullable<bool> residenteField;
        
        private string telefono1Field;
        
        private string telefono2Field;
        
        private string tipoFcontacto_CodigoField;
        
        private string tipoIdentificador_CodigoField;
        
        private string tipoInterviniente_Codigo_ObligatorioField;
        
        private string tipoPersona_CodigoField;
        
        private string tipoVia_CodigoField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
                this.RaisePropertyChanged("apellido1");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
                this.RaisePropertyChanged("apellido2");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> bloque {
            get {
                return this.bloqueField;
            }
            set {
                this.bloqueField = value;
                this.RaisePropertyChanged("bloque");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string codigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
                this.RaisePropertyChanged("codigoPostal");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
                this.RaisePropertyChanged("direccion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string duplicado {
            get {
                return this.duplicadoField;
            }
            set {
                this.duplicadoField = value;
                this.RaisePropertyChanged("duplicado");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string escalera {
            get {
                return this.escaleraField;
            }
            set {
                this.escaleraField = value;
                this.RaisePropertyChanged("escalera");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaNacimiento {
            get {
                return this.fechaNacimientoField;
            }
            set {
                this.fechaNacimientoField = value;
                this.RaisePropertyChanged("fechaNacimiento");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> ingresos {
            get {
                return this.ingresosField;
            }
            set {
                this.ingresosField = value;
                this.RaisePropertyChanged("ingresos");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> kmAprox {
            get {
                return this.kmAproxField;
            }
            set {
                this.kmAproxField = value;
                this.RaisePropertyChanged("kmAprox");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string municipio_Codigo {
            get {
                return this.municipio_CodigoField;
            }
            set {
                this.municipio_CodigoField = value;
                this.RaisePropertyChanged("municipio_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nombre_Obligatorio {
            get {
                return this.nombre_ObligatorioField;
            }
            set {
                this.nombre_ObligatorioField = value;
                this.RaisePropertyChanged("nombre_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numIdentificador {
            get {
                return this.numIdentificadorField;
            }
            set {
                this.numIdentificadorField = value;
                this.RaisePropertyChanged("numIdentificador");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> numVia {
            get {
                return this.numViaField;
            }
            set {
                this.numViaField = value;
                this.RaisePropertyChanged("numVia");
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
        public string pais_Codigo {
            get {
                return this.pais_CodigoField;
            }
            set {
                this.pais_CodigoField = value;
                this.RaisePropertyChanged("pais_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string paraje {
            get {
                return this.parajeField;
            }
            set {
                this.parajeField = value;
                this.RaisePropertyChanged("paraje");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parcela {
            get {
                return this.parcelaField;
            }
            set {
                this.parcelaField = value;
                this.RaisePropertyChanged("parcela");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pedania_Nombre {
            get {
                return this.pedania_NombreField;
            }
            set {
                this.pedania_NombreField = value;
                this.RaisePropertyChanged("pedania_Nombre");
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
        public System.Nullable<int> planta {
            get {
                return this.plantaField;
            }
            set {
                this.plantaField = value;
                this.RaisePropertyChanged("planta");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string poligono {
            get {
                return this.poligonoField;
            }
            set {
                this.poligonoField = value;
                this.RaisePropertyChanged("poligono");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string provincia_Codigo {
            get {
                return this.provincia_CodigoField;
            }
            set {
                this.provincia_CodigoField = value;
                this.RaisePropertyChanged("provincia_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string puerta {
            get {
                return this.puertaField;
            }
            set {
                this.puertaField = value;
                this.RaisePropertyChanged("puerta");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> residente {
            get {
                return this.residenteField;
            }
            set {
                this.residenteField = value;
                this.RaisePropertyChanged("residente");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
                this.RaisePropertyChanged("telefono1");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
                this.RaisePropertyChanged("telefono2");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoFcontacto_Codigo {
            get {
                return this.tipoFcontacto_CodigoField;
            }
            set {
                this.tipoFcontacto_CodigoField = value;
                this.RaisePropertyChanged("tipoFcontacto_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoIdentificador_Codigo {
            get {
                return this.tipoIdentificador_CodigoField;
            }
            set {
                this.tipoIdentificador_CodigoField = value;
                this.RaisePropertyChanged("tipoIdentificador_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoInterviniente_Codigo_Obligatorio {
            get {
                return this.tipoInterviniente_Codigo_ObligatorioField;
            }
            set {
                this.tipoInterviniente_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoInterviniente_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoPersona_Codigo {
            get {
                return this.tipoPersona_CodigoField;
            }
            set {
                this.tipoPersona_CodigoField = value;
                this.RaisePropertyChanged("tipoPersona_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoVia_Codigo {
            get {
                return this.tipoVia_CodigoField;
            }
            set {
                this.tipoVia_CodigoField = value;
                this.RaisePropertyChanged("tipoVia_Codigo");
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
