namespace Shared.BusinessLogic.Web.Encargos {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.itdeusto.com/jaltavex.itdeusto.com")]
    public class IntervinienteFincaBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string finca_Id_Obligatorio_AutomaticoField;
        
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string finca_Id_Obligatorio_Automatico {
            get {
                return this.finca_Id_Obligatorio_AutomaticoField;
            }
            set {
                this.finca_Id_Obligatorio_AutomaticoField = value;
                this.RaisePropertyChanged("finca_Id_Obligatorio_Automatico");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.itdeusto.com/jaltavex.itdeusto.com")]
    public class TasacionBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string asientosPendientesField;
        
        private string califEntorno_CodigoField;
        
        private string califVivienda_CodigoField;
        
        private System.Nullable<double> coberturaSeguroIncendioField;
        
        private System.Nullable<double> costeConstruccionField;
        
        private string divisaImporteTasacion_CodigoField;
        
        private string divisaImporteVmVpo_CodigoField;
        
        private DocumentoBeanWebservice docPagoBeanWebserviceField;
        
        private DocumentoBeanWebservice documentoBeanWebserviceField;
        
        private System.Nullable<System.DateTime> fechaTasacion_ObligatorioField;
        
        private string finca_Id_Obligatorio_AutomaticoField;
        
        private System.Nullable<double> importeTasacion_ObligatorioField;
        
        private System.Nullable<double> importeVmVpoField;
        
        private System.Nullable<bool> indicadorVpoField;
        
        private System.Nullable<double> superficieEdificadaField;
        
        private System.Nullable<double> superficieSolarField;
        
        private string tasadora_Codigo_ObligatorioField;
        
        private string[] tipoCondicionantesBeanWebserviceField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string asientosPendientes {
            get {
                return this.asientosPendientesField;
            }
            set {
                this.asientosPendientesField = value;
                this.RaisePropertyChanged("asientosPendientes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string califEntorno_Codigo {
            get {
                return this.califEntorno_CodigoField;
            }
            set {
                this.califEntorno_CodigoField = value;
                this.RaisePropertyChanged("califEntorno_Codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string califVivienda_Codigo {
            get {
                return this.califVivienda_CodigoField;
            }
            set {
                this.califVivienda_CodigoField = value;
                this.RaisePropertyChanged("califVivienda_Codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> coberturaSeguroIncendio {
            get {
                return this.coberturaSeguroIncendioField;
            }
            set {
                this.coberturaSeguroIncendioField = value;
                this.RaisePropertyChanged("coberturaSeguroIncendio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> costeConstruccion {
            get {
                return this.costeConstruccionField;
            }
            set {
                this.costeConstruccionField = value;
                this.RaisePropertyChanged("costeConstruccion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string divisaImporteTasacion_Codigo {
            get {
                return this.divisaImporteTasacion_CodigoField;
            }
            set {
                this.divisaImporteTasacion_CodigoField = value;
                this.RaisePropertyChanged("divisaImporteTasacion_Codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string divisaImporteVmVpo_Codigo {
            get {
                return this.divisaImporteVmVpo_CodigoField;
            }
            set {
                this.divisaImporteVmVpo_CodigoField = value;
                this.RaisePropertyChanged("divisaImporteVmVpo_Codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoBeanWebservice docPagoBeanWebservice {
            get {
                return this.docPagoBeanWebserviceField;
            }
            set {
                this.docPagoBeanWebserviceField = value;
                this.RaisePropertyChanged("docPagoBeanWebservice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoBeanWebservice documentoBeanWebservice {
            get {
                return this.documentoBeanWebserviceField;
            }
            set {
                this.documentoBeanWebserviceField = value;
                this.RaisePropertyChanged("documentoBeanWebservice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaTasacion_Obligatorio {
            get {
                return this.fechaTasacion_ObligatorioField;
            }
            set {
                this.fechaTasacion_ObligatorioField = value;
                this.RaisePropertyChanged("fechaTasacion_Obligatorio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string finca_Id_Obligatorio_Automatico {
            get {
                return this.finca_Id_Obligatorio_AutomaticoField;
            }
            set {
                this.finca_Id_Obligatorio_AutomaticoField = value;
                this.RaisePropertyChanged("finca_Id_Obligatorio_Automatico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> importeTasacion_Obligatorio {
            get {
                return this.importeTasacion_ObligatorioField;
            }
            set {
                this.importeTasacion_ObligatorioField = value;
                this.RaisePropertyChanged("importeTasacion_Obligatorio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> importeVmVpo {
            get {
                return this.importeVmVpoField;
            }
            set {
                this.importeVmVpoField = value;
                this.RaisePropertyChanged("importeVmVpo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> indicadorVpo {
            get {
                return this.indicadorVpoField;
            }
            set {
                this.indicadorVpoField = value;
                this.RaisePropertyChanged("indicadorVpo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> superficieEdificada {
            get {
                return this.superficieEdificadaField;
            }
            set {
                this.superficieEdificadaField = value;
                this.RaisePropertyChanged("superficieEdificada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> superficieSolar {
            get {
                return this.superficieSolarField;
            }
            set {
                this.superficieSolarField = value;
                this.RaisePropertyChanged("superficieSolar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tasadora_Codigo_Obligatorio {
            get {
                return this.tasadora_Codigo_ObligatorioField;
            }
            set {
                this.tasadora_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tasadora_Codigo_Obligatorio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] tipoCondicionantesBeanWebservice {
            get {
                return this.tipoCondicionantesBeanWebserviceField;
            }
            set {
                this.tipoCondicionantesBeanWebserviceField = value;
                this.RaisePropertyChanged("tipoCondicionantesBeanWebservice");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
