namespace Shared.BusinessLogic.Web.Encargos {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:PeticionPostFirmaExpedienteWebservice")]
    public class PeticionPostFirmaExpedienteBeanWebservice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string asociado_Codigo_ObligatorioField;
        
        private CondicionesBeanWebservice condicionesBeanWebserviceField;
        
        private DireccionEmailBeanWebservice[] direccionEmailBeanWebserviceField;
        
        private string divisaOperacion_Codigo_ObligatorioField;
        
        private DocumentoBeanWebservice documentoAdicionalPeticionBeanWebserviceField;
        
        private DocumentoPeticionBeanWebservice[] documentosPeticionBeanWebserviceField;
        
        private DocumentoPublicoBeanWebservice[] documentosPublicosBeanWebserviceField;
        
        private string entidad_Codigo_ObligatorioField;
        
        private string estadoPeticion_Codigo_ObligatorioField;
        
        private System.Nullable<System.DateTime> fechaAlarmaField;
        
        private System.Nullable<System.DateTime> fechaAnulacion_AutomaticoField;
        
        private System.Nullable<System.DateTime> fechaAvisoField;
        
        private System.Nullable<System.DateTime> fechaFirmaField;
        
        private System.Nullable<System.DateTime> fechaHoraEntradaField;
        
        private System.Nullable<System.DateTime> fechaHoraResolucion_AutomaticoField;
        
        private System.Nullable<System.DateTime> fechaModificacion_AutomaticoField;
        
        private System.Nullable<System.DateTime> fechaReenvio_AutomaticoField;
        
        private FincaPeticionBeanWebservice[] fincasPeticionBeanWebserviceField;
        
        private string horaFirmaField;
        
        private System.Nullable<double> importeOperacion_ObligatorioField;
        
        private IntervinientePeticionBeanWebservice[] intervinientesPeticionBeanWebserviceField;
        
        private string lugarFirma_CodigoField;
        
        private string motivoRechazoField;
        
        private string nifPrimerTitular_AutomaticoField;
        
        private string notario_NumIdentificadorField;
        
        private string numExpediente_ObligatorioField;
        
        private System.Nullable<int> numReenviosField;
        
        private ObservacionesBeanWebservice[] observacionesBeanWebserviceField;
        
        private string oficina_Codigo_ObligatorioField;
        
        private string proyecto_CodigoField;
        
        private string referenciaPeticion_Obligatorio_AutomaticoField;
        
        private System.Nullable<int> respuestaCorrectoField;
        
        private string respuestaErrorField;
        
        private System.Nullable<System.DateTime> resultadoFecha_AutomaticoField;
        
        private System.Nullable<double> resultadoImporte_AutomaticoField;
        
        private string resultadoObservaciones_AutomaticoField;
        
        private string segmento_CodigoField;
        
        private string tercero_CodigoField;
        
        private string tipoCanal_Codigo_ObligatorioField;
        
        private string tipoEnvio_CodigoField;
        
        private string tipoOperacion_Codigo_ObligatorioField;
        
        private string tipoPeticion_Codigo_ObligatorioField;
        
        private string[] tipoPeticionesBeanWebserviceField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string asociado_Codigo_Obligatorio {
            get {
                return this.asociado_Codigo_ObligatorioField;
            }
            set {
                this.asociado_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("asociado_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public CondicionesBeanWebservice condicionesBeanWebservice {
            get {
                return this.condicionesBeanWebserviceField;
            }
            set {
                this.condicionesBeanWebserviceField = value;
                this.RaisePropertyChanged("condicionesBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DireccionEmailBeanWebservice[] direccionEmailBeanWebservice {
            get {
                return this.direccionEmailBeanWebserviceField;
            }
            set {
                this.direccionEmailBeanWebserviceField = value;
                this.RaisePropertyChanged("direccionEmailBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string divisaOperacion_Codigo_Obligatorio {
            get {
                return this.divisaOperacion_Codigo_ObligatorioField;
            }
            set {
                this.divisaOperacion_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("divisaOperacion_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoBeanWebservice documentoAdicionalPeticionBeanWebservice {
            get {
                return this.documentoAdicionalPeticionBeanWebserviceField;
            }
            set {
                this.documentoAdicionalPeticionBeanWebserviceField = value;
                this.RaisePropertyChanged("documentoAdicionalPeticionBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoPeticionBeanWebservice[] documentosPeticionBeanWebservice {
            get {
                return this.documentosPeticionBeanWebserviceField;
            }
            set {
                this.documentosPeticionBeanWebserviceField = value;
                this.RaisePropertyChanged("documentosPeticionBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public DocumentoPublicoBeanWebservice[] documentosPublicosBeanWebservice {
            get {
                return this.documentosPublicosBeanWebserviceField;
            }
            set {
                this.documentosPublicosBeanWebserviceField = value;
                this.RaisePropertyChanged("documentosPublicosBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string entidad_Codigo_Obligatorio {
            get {
                return this.entidad_Codigo_ObligatorioField;
            }
            set {
                this.entidad_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("entidad_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string estadoPeticion_Codigo_Obligatorio {
            get {
                return this.estadoPeticion_Codigo_ObligatorioField;
            }
            set {
                this.estadoPeticion_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("estadoPeticion_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaAlarma {
            get {
                return this.fechaAlarmaField;
            }
            set {
                this.fechaAlarmaField = value;
                this.RaisePropertyChanged("fechaAlarma");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaAnulacion_Automatico {
            get {
                return this.fechaAnulacion_AutomaticoField;
            }
            set {
                this.fechaAnulacion_AutomaticoField = value;
                this.RaisePropertyChanged("fechaAnulacion_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaAviso {
            get {
                return this.fechaAvisoField;
            }
            set {
                this.fechaAvisoField = value;
                this.RaisePropertyChanged("fechaAviso");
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
        public System.Nullable<System.DateTime> fechaHoraEntrada {
            get {
                return this.fechaHoraEntradaField;
            }
            set {
                this.fechaHoraEntradaField = value;
                this.RaisePropertyChanged("fechaHoraEntrada");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaHoraResolucion_Automatico {
            get {
                return this.fechaHoraResolucion_AutomaticoField;
            }
            set {
                this.fechaHoraResolucion_AutomaticoField = value;
                this.RaisePropertyChanged("fechaHoraResolucion_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaModificacion_Automatico {
            get {
                return this.fechaModificacion_AutomaticoField;
            }
            set {
                this.fechaModificacion_AutomaticoField = value;
                this.RaisePropertyChanged("fechaModificacion_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaReenvio_Automatico {
            get {
                return this.fechaReenvio_AutomaticoField;
            }
            set {
                this.fechaReenvio_AutomaticoField = value;
                this.RaisePropertyChanged("fechaReenvio_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public FincaPeticionBeanWebservice[] fincasPeticionBeanWebservice {
            get {
                return this.fincasPeticionBeanWebserviceField;
            }
            set {
                this.fincasPeticionBeanWebserviceField = value;
                this.RaisePropertyChanged("fincasPeticionBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string horaFirma {
            get {
                return this.horaFirmaField;
            }
            set {
                this.horaFirmaField = value;
                this.RaisePropertyChanged("horaFirma");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> importeOperacion_Obligatorio {
            get {
                return this.importeOperacion_ObligatorioField;
            }
            set {
                this.importeOperacion_ObligatorioField = value;
                this.RaisePropertyChanged("importeOperacion_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public IntervinientePeticionBeanWebservice[] intervinientesPeticionBeanWebservice {
            get {
                return this.intervinientesPeticionBeanWebserviceField;
            }
            set {
                this.intervinientesPeticionBeanWebserviceField = value;
                this.RaisePropertyChanged("intervinientesPeticionBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lugarFirma_Codigo {
            get {
                return this.lugarFirma_CodigoField;
            }
            set {
                this.lugarFirma_CodigoField = value;
                this.RaisePropertyChanged("lugarFirma_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string motivoRechazo {
            get {
                return this.motivoRechazoField;
            }
            set {
                this.motivoRechazoField = value;
                this.RaisePropertyChanged("motivoRechazo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nifPrimerTitular_Automatico {
            get {
                return this.nifPrimerTitular_AutomaticoField;
            }
            set {
                this.nifPrimerTitular_AutomaticoField = value;
                this.RaisePropertyChanged("nifPrimerTitular_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string notario_NumIdentificador {
            get {
                return this.notario_NumIdentificadorField;
            }
            set {
                this.notario_NumIdentificadorField = value;
                this.RaisePropertyChanged("notario_NumIdentificador");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string numExpediente_Obligatorio {
            get {
                return this.numExpediente_ObligatorioField;
            }
            set {
                this.numExpediente_ObligatorioField = value;
                this.RaisePropertyChanged("numExpediente_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> numReenvios {
            get {
                return this.numReenviosField;
            }
            set {
                this.numReenviosField = value;
                this.RaisePropertyChanged("numReenvios");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ObservacionesBeanWebservice[] observacionesBeanWebservice {
            get {
                return this.observacionesBeanWebserviceField;
            }
            set {
                this.observacionesBeanWebserviceField = value;
                this.RaisePropertyChanged("observacionesBeanWebservice");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string oficina_Codigo_Obligatorio {
            get {
                return this.oficina_Codigo_ObligatorioField;
            }
            set {
                this.oficina_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("oficina_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string proyecto_Codigo {
            get {
                return this.proyecto_CodigoField;
            }
            set {
                this.proyecto_CodigoField = value;
                this.RaisePropertyChanged("proyecto_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string referenciaPeticion_Obligatorio_Automatico {
            get {
                return this.referenciaPeticion_Obligatorio_AutomaticoField;
            }
            set {
                this.referenciaPeticion_Obligatorio_AutomaticoField = value;
                this.RaisePropertyChanged("referenciaPeticion_Obligatorio_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> respuestaCorrecto {
            get {
                return this.respuestaCorrectoField;
            }
            set {
                this.respuestaCorrectoField = value;
                this.RaisePropertyChanged("respuestaCorrecto");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string respuestaError {
            get {
                return this.respuestaErrorField;
            }
            set {
                this.respuestaErrorField = value;
                this.RaisePropertyChanged("respuestaError");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> resultadoFecha_Automatico {
            get {
                return this.resultadoFecha_AutomaticoField;
            }
            set {
                this.resultadoFecha_AutomaticoField = value;
                this.RaisePropertyChanged("resultadoFecha_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> resultadoImporte_Automatico {
            get {
                return this.resultadoImporte_AutomaticoField;
            }
            set {
                this.resultadoImporte_AutomaticoField = value;
                this.RaisePropertyChanged("resultadoImporte_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resultadoObservaciones_Automatico {
            get {
                return this.resultadoObservaciones_AutomaticoField;
            }
            set {
                this.resultadoObservaciones_AutomaticoField = value;
                this.RaisePropertyChanged("resultadoObservaciones_Automatico");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string segmento_Codigo {
            get {
                return this.segmento_CodigoField;
            }
            set {
                this.segmento_CodigoField = value;
                this.RaisePropertyChanged("segmento_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tercero_Codigo {
            get {
                return this.tercero_CodigoField;
            }
            set {
                this.tercero_CodigoField = value;
                this.RaisePropertyChanged("tercero_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoCanal_Codigo_Obligatorio {
            get {
                return this.tipoCanal_Codigo_ObligatorioField;
            }
            set {
                this.tipoCanal_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoCanal_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoEnvio_Codigo {
            get {
                return this.tipoEnvio_CodigoField;
            }
            set {
                this.tipoEnvio_CodigoField = value;
                this.RaisePropertyChanged("tipoEnvio_Codigo");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoOperacion_Codigo_Obligatorio {
            get {
                return this.tipoOperacion_Codigo_ObligatorioField;
            }
            set {
                this.tipoOperacion_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoOperacion_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tipoPeticion_Codigo_Obligatorio {
            get {
                return this.tipoPeticion_Codigo_ObligatorioField;
            }
            set {
                this.tipoPeticion_Codigo_ObligatorioField = value;
                this.RaisePropertyChanged("tipoPeticion_Codigo_Obligatorio");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] tipoPeticionesBeanWebservice {
            get {
                return this.tipoPeticionesBeanWebserviceField;
            }
            set {
                this.tipoPeticionesBeanWebserviceField = value;
                this.RaisePropertyChanged("tipoPeticionesBeanWebservice");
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
