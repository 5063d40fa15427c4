namespace Shared.BusinessLogic.Web.Encargos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.lorvebex.com/jaltavex.lorvebex.com")]
    public class CondicionesBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> capitalConcedidoField;
        
        private System.Nullable<double> capitalSolicitadoField;
        
        private System.Nullable<double> comisionAmortParcialField;
        
        private System.Nullable<double> comisionAmortTotalField;
        
        private System.Nullable<double> comisionAperturaField;
        
        private System.Nullable<double> comisionImpagoField;
        
        private System.Nullable<double> comisionModifCondsField;
        
        private System.Nullable<double> comisionSubrogacionField;
        
        private string condsPenalizacionField;
        
        private System.Nullable<double> costasField;
        
        private string cuentaPrestamoField;
        
        private string cuentaVistaField;
        
        private System.Nullable<double> cuotaInicialField;
        
        private System.Nullable<double> diferencialField;
        
        private DocumentoBeanWebservice documentoBeanWebserviceField;
        
        private System.Nullable<System.DateTime> fechaFirmaField;
        
        private System.Nullable<System.DateTime> fechaPrimerVenciField;
        
        private System.Nullable<System.DateTime> fechaPrimeraReviField;
        
        private System.Nullable<System.DateTime> fechaUltimoVenciField;
        
        private System.Nullable<int> firmadoField;
        
        private System.Nullable<double> gastosField;
        
        private string indiceReferencia_CodigoField;
        
        private System.Nullable<double> interesMaximoField;
        
        private System.Nullable<double> interesMinimoField;
        
        private System.Nullable<double> interesNominalIniField;
        
        private string observacionesField;
        
        private System.Nullable<int> periodoValidezField;
        
        private System.Nullable<int> plazoField;
        
        private System.Nullable<double> respHipotField;
        
        private System.Nullable<double> taeField;
        
        private string tipoRevision_CodigoField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> capitalConcedido {
            get {
                return this.capitalConcedidoField;
            }
            set {
                this.capitalConcedidoField = value;
                this.RaisePropertyChanged("capitalConcedido");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> capitalSolicitado {
            get {
                return this.capitalSolicitadoField;
            }
            set {
                this.capitalSolicitadoField = value;
                this.RaisePropertyChanged("capitalSolicitado");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionAmortParcial {
            get {
                return this.comisionAmortParcialField;
            }
            set {
                this.comisionAmortParcialField = value;
                this.RaisePropertyChanged("comisionAmortParcial");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionAmortTotal {
            get {
                return this.comisionAmortTotalField;
            }
            set {
                this.comisionAmortTotalField = value;
                this.RaisePropertyChanged("comisionAmortTotal");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionApertura {
            get {
                return this.comisionAperturaField;
            }
            set {
                this.comisionAperturaField = value;
                this.RaisePropertyChanged("comisionApertura");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionImpago {
            get {
                return this.comisionImpagoField;
            }
            set {
                this.comisionImpagoField = value;
                this.RaisePropertyChanged("comisionImpago");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionModifConds {
            get {
                return this.comisionModifCondsField;
            }
            set {
                this.comisionModifCondsField = value;
                this.RaisePropertyChanged("comisionModifConds");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> comisionSubrogacion {
            get {
                return this.comisionSubrogacionField;
            }
            set {
                this.comisionSubrogacionField = value;
                this.RaisePropertyChanged("comisionSubrogacion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string condsPenalizacion {
            get {
                return this.condsPenalizacionField;
            }
            set {
                this.condsPenalizacionField = value;
                this.RaisePropertyChanged("condsPenalizacion");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> costas {
            get {
                return this.costasField;
            }
            set {
                this.costasField = value;
                this.RaisePropertyChanged("costas");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cuentaPrestamo {
            get {
                return this.cuentaPrestamoField;
            }
            set {
                this.cuentaPrestamoField = value;
                this.RaisePropertyChanged("cuentaPrestamo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cuentaVista {
            get {
                return this.cuentaVistaField;
            }
            set {
                this.cuentaVistaField = value;
                this.RaisePropertyChanged("cuentaVista");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> cuotaInicial {
            get {
                return this.cuotaInicialField;
            }
            set {
                this.cuotaInicialField = value;
                this.RaisePropertyChanged("cuotaInicial");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> diferencial {
            get {
                return this.diferencialField;
            }
            set {
                this.diferencialField = value;
                this.RaisePropertyChanged("diferencial");
            }
        }
        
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaFirma {
            get {
                return this.fechaFirmaField;
            }
            set {
                this.fechaFirmaField = value;
                this.RaisePropertyChanged("fechaFirma");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaPrimerVenci {
            get {
                return this.fechaPrimerVenciField;
            }
            set {
                this.fechaPrimerVenciField = value;
                this.RaisePropertyChanged("fechaPrimerVenci");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaPrimeraRevi {
            get {
                return this.fechaPrimeraReviField;
            }
            set {
                this.fechaPrimeraReviField = value;
                this.RaisePropertyChanged("fechaPrimeraRevi");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaUltimoVenci {
            get {
                return this.fechaUltimoVenciField;
            }
            set {
                this.fechaUltimoVenciField = value;
                this.RaisePropertyChanged("fechaUltimoVenci");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> firmado {
            get {
                return this.firmadoField;
            }
            set {
                this.firmadoField = value;
                this.RaisePropertyChanged("firmado");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> gastos {
            get {
                return this.gastosField;
            }
            set {
                this.gastosField = value;
                this.RaisePropertyChanged("gastos");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string indiceReferencia_Codigo {
            get {
                return this.indiceReferencia_CodigoField;
            }
            set {
                this.indiceReferencia_CodigoField = value;
                this.RaisePropertyChanged("indiceReferencia_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> interesMaximo {
            get {
                return this.interesMaximoField;
            }
            set {
                this.interesMaximoField = value;
                this.RaisePropertyChanged("interesMaximo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> interesMinimo {
            get {
                return this.interesMinimoField;
            }
            set {
                this.interesMinimoField = value;
                this.RaisePropertyChanged("interesMinimo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> interesNominalIni {
            get {
                return this.interesNominalIniField;
            }
            set {
                this.interesNominalIniField = value;
                this.RaisePropertyChanged("interesNominalIni");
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
        public System.Nullable<int> periodoValidez {
            get {
                return this.periodoValidezField;
            }
            set {
                this.periodoValidezField = value;
                this.RaisePropertyChanged("periodoValidez");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> plazo {
            get {
                return this.plazoField;
            }
            set {
                this.plazoField = value;
                this.RaisePropertyChanged("plazo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> respHipot {
            get {
                return this.respHipotField;
            }
            set {
                this.respHipotField = value;
                this.RaisePropertyChanged("respHipot");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tae {
            get {
                return this.taeField;
            }
            set {
                this.taeField = value;
                this.RaisePropertyChanged("tae");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoRevision_Codigo {
            get {
                return this.tipoRevision_CodigoField;
            }
            set {
                this.tipoRevision_CodigoField = value;
                this.RaisePropertyChanged("tipoRevision_Codigo");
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
