#pragma warning disable 1591

namespace Shared.BusinessLogic.Web.Encargos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.lorvebex.com/jaltavex.lorvebex.com")]
    public class FincaPeticionBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string apellido1_pcField;
        
        private string apellido2_pcField;
        
        private System.Nullable<int> bloqueField;
        
        private CargaBeanWebservice[] cargaBeanWebserviceField;
        
        private string codigoPostalField;
        
        private string escaleraField;
        
        private System.Nullable<System.DateTime> fechaCaducidadField;
        
        private System.Nullable<System.DateTime> fechaConsolidacionField;
        
        private System.Nullable<System.DateTime> fechaInscripcionField;
        
        private System.Nullable<System.DateTime> fechaPagoField;
        
        private System.Nullable<System.DateTime> fechaPresentacionField;
        
        private System.Nullable<int> folioField;

        private string idufirField;

        private IntervinienteFincaBeanWebservice[] intervinientesFincaBeanWebserviceField;
        
        private System.Nullable<int> libroField;
        
        private string municipio_CodigoField;
        
        private string nombreVia_ObligatorioField;
        
        private string nombre_pcField;
        
        private DocumentoBeanWebservice notaSimpleBeanWebserviceField;
        
        private System.Nullable<int> numViaField;
        
        private string numeroAsientoField;
        
        private string numeroBienField;
        
        private string numeroDiarioField;
        
        private string numeroEntradaField;
        
        private System.Nullable<int> numeroFincaField;
        
        private string pais_CodigoField;
        
        private string peticion_Id_Obligatorio_AutomaticoField;
        
        private System.Nullable<int> plantaField;
        
        private string provincia_CodigoField;
        
        private string puertaField;
        
        private System.Nullable<long> referenciaField;
        
        private string referenciaCatastralField;
        
        private string registro_CodigoField;
        
        private System.Nullable<int> seccionField;
        
        private TasacionBeanWebservice[] tasacionBeanWebserviceField;
        
        private string telefono1_pcField;
        
        private string telefono2_pcField;
        
        private string tipoInmueble_CodigoField;
        
        private string tipoVia_CodigoField;
        
        private System.Nullable<int> tomoField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string apellido1_pc {
            get {
                return this.apellido1_pcField;
            }
            set {
                this.apellido1_pcField = value;
                this.RaisePropertyChanged("apellido1_pc");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string apellido2_pc {
            get {
                return this.apellido2_pcField;
            }
            set {
                this.apellido2_pcField = value;
                this.RaisePropertyChanged("apellido2_pc");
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
        public CargaBeanWebservice[] cargaBeanWebservice {
            get {
                return this.cargaBeanWebserviceField;
            }
            set {
                this.cargaBeanWebserviceField = value;
                this.RaisePropertyChanged("cargaBeanWebservice");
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
        public System.Nullable<System.DateTime> fechaCaducidad {
            get {
                return this.fechaCaducidadField;
            }
            set {
                this.fechaCaducidadField = value;
                this.RaisePropertyChanged("fechaCaducidad");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaConsolidacion {
            get {
                return this.fechaConsolidacionField;
            }
            set {
                this.fechaConsolidacionField = value;
                this.RaisePropertyChanged("fechaConsolidacion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaInscripcion {
            get {
                return this.fechaInscripcionField;
            }
            set {
                this.fechaInscripcionField = value;
                this.RaisePropertyChanged("fechaInscripcion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaPago {
            get {
                return this.fechaPagoField;
            }
            set {
                this.fechaPagoField = value;
                this.RaisePropertyChanged("fechaPago");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaPresentacion {
            get {
                return this.fechaPresentacionField;
            }
            set {
                this.fechaPresentacionField = value;
                this.RaisePropertyChanged("fechaPresentacion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
                this.RaisePropertyChanged("folio");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string idufir {
            get {
                return this.idufirField;
            }
            set {
                this.idufirField = value;
                this.RaisePropertyChanged("idufir");
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public IntervinienteFincaBeanWebservice[] intervinientesFincaBeanWebservice {
            get {
                return this.intervinientesFincaBeanWebserviceField;
            }
            set {
                this.intervinientesFincaBeanWebserviceField = value;
                this.RaisePropertyChanged("intervinientesFincaBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> libro {
            get {
                return this.libroField;
            }
            set {
                this.libroField = value;
                this.RaisePropertyChanged("libro");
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
        public string nombreVia_Obligatorio {
            get {
                return this.nombreVia_ObligatorioField;
            }
            set {
                this.nombreVia_ObligatorioField = value;
                this.RaisePropertyChanged("nombreVia_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nombre_pc {
            get {
                return this.nombre_pcField;
            }
            set {
                this.nombre_pcField = value;
                this.RaisePropertyChanged("nombre_pc");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoBeanWebservice notaSimpleBeanWebservice {
            get {
                return this.notaSimpleBeanWebserviceField;
            }
            set {
                this.notaSimpleBeanWebserviceField = value;
                this.RaisePropertyChanged("notaSimpleBeanWebservice");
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
        public string numeroAsiento {
            get {
                return this.numeroAsientoField;
            }
            set {
                this.numeroAsientoField = value;
                this.RaisePropertyChanged("numeroAsiento");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numeroBien {
            get {
                return this.numeroBienField;
            }
            set {
                this.numeroBienField = value;
                this.RaisePropertyChanged("numeroBien");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numeroDiario {
            get {
                return this.numeroDiarioField;
            }
            set {
                this.numeroDiarioField = value;
                this.RaisePropertyChanged("numeroDiario");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numeroEntrada {
            get {
                return this.numeroEntradaField;
            }
            set {
                this.numeroEntradaField = value;
                this.RaisePropertyChanged("numeroEntrada");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> numeroFinca {
            get {
                return this.numeroFincaField;
            }
            set {
                this.numeroFincaField = value;
                this.RaisePropertyChanged("numeroFinca");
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
        public System.Nullable<long> referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
                this.RaisePropertyChanged("referencia");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string referenciaCatastral {
            get {
                return this.referenciaCatastralField;
            }
            set {
                this.referenciaCatastralField = value;
                this.RaisePropertyChanged("referenciaCatastral");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string registro_Codigo {
            get {
                return this.registro_CodigoField;
            }
            set {
                this.registro_CodigoField = value;
                this.RaisePropertyChanged("registro_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
                this.RaisePropertyChanged("seccion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public TasacionBeanWebservice[] tasacionBeanWebservice {
            get {
                return this.tasacionBeanWebserviceField;
            }
            set {
                this.tasacionBeanWebserviceField = value;
                this.RaisePropertyChanged("tasacionBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telefono1_pc {
            get {
                return this.telefono1_pcField;
            }
            set {
                this.telefono1_pcField = value;
                this.RaisePropertyChanged("telefono1_pc");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telefono2_pc {
            get {
                return this.telefono2_pcField;
            }
            set {
                this.telefono2_pcField = value;
                this.RaisePropertyChanged("telefono2_pc");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoInmueble_Codigo {
            get {
                return this.tipoInmueble_CodigoField;
            }
            set {
                this.tipoInmueble_CodigoField = value;
                this.RaisePropertyChanged("tipoInmueble_Codigo");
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> tomo {
            get {
                return this.tomoField;
            }
            set {
                this.tomoField = value;
                this.RaisePropertyChanged("tomo");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.lorvebex.com/jaltavex.lorvebex.com")]
    public class ObservacionesBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string autorField;
        
        private string descripcion_ObligatorioField;
        
        private System.Nullable<System.DateTime> fechaField;
        
        private string peticion_Id_Obligatorio_AutomaticoField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
                this.RaisePropertyChanged("autor");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string descripcion_Obligatorio {
            get {
                return this.descripcion_ObligatorioField;
            }
            set {
                this.descripcion_ObligatorioField = value;
                this.RaisePropertyChanged("descripcion_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
                this.RaisePropertyChanged("fecha");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.lorvebex.com/jaltavex.lorvebex.com")]
    public class CargaBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string beneficiarioField;
        
        private System.Nullable<int> codigoBeneficiarioField;
        
        private System.Nullable<System.DateTime> fechaVerificacionField;
        
        private string finca_Id_Obligatorio_AutomaticoField;
        
        private System.Nullable<double> importe_ObligatorioField;
        
        private string observacionesField;
        
        private string tipoCarga_Codigo_ObligatorioField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string beneficiario {
            get {
                return this.beneficiarioField;
            }
            set {
                this.beneficiarioField = value;
                this.RaisePropertyChanged("beneficiario");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> codigoBeneficiario {
            get {
                return this.codigoBeneficiarioField;
            }
            set {
                this.codigoBeneficiarioField = value;
                this.RaisePropertyChanged("codigoBeneficiario");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaVerificacion {
            get {
                return this.fechaVerificacionField;
            }
            set {
                this.fechaVerificacionField = value;
                this.RaisePropertyChanged("fechaVerificacion");
            }
        }
        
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> importe_Obligatorio {
            get {
                return this.importe_ObligatorioField;
            }
            set {
                this.importe_ObligatorioField = value;
                this.RaisePropertyChanged("importe_Obligatorio");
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
        public string tipoCarga_Codigo_Obligatorio {
            get {
                return this.tipoCarga_Codigo_ObligatorioField;
            }
            set {
                this.tipoCarga_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoCarga_Codigo_Obligatorio");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
