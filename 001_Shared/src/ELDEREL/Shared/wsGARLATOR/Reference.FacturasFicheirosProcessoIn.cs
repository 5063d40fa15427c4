namespace ELDEREL.Shared.wsGARLATOR {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacturaSVRegistarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Dat" +
        "a")]
    public partial class FacturaSVRegistarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataConclusaoServico_MAXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataConclusaoServico_MINField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataVencimentoFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FacturaNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrgaoGestor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TaxaRetencaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorBaseTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorFacturaTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorImpostoTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorRetencaoTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FacturaSVRegistarIncidenciaItem> lstIncidenciasSVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FacturaSVRegistarOrdemPagamentoItem> lstOrdensPagamentoSVField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataConclusaoServico_MAX {
            get {
                return this.DataConclusaoServico_MAXField;
            }
            set {
                if ((this.DataConclusaoServico_MAXField.Equals(value) != true)) {
                    this.DataConclusaoServico_MAXField = value;
                    this.RaisePropertyChanged("DataConclusaoServico_MAX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataConclusaoServico_MIN {
            get {
                return this.DataConclusaoServico_MINField;
            }
            set {
                if ((this.DataConclusaoServico_MINField.Equals(value) != true)) {
                    this.DataConclusaoServico_MINField = value;
                    this.RaisePropertyChanged("DataConclusaoServico_MIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFactura {
            get {
                return this.DataFacturaField;
            }
            set {
                if ((this.DataFacturaField.Equals(value) != true)) {
                    this.DataFacturaField = value;
                    this.RaisePropertyChanged("DataFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataVencimentoFactura {
            get {
                return this.DataVencimentoFacturaField;
            }
            set {
                if ((this.DataVencimentoFacturaField.Equals(value) != true)) {
                    this.DataVencimentoFacturaField = value;
                    this.RaisePropertyChanged("DataVencimentoFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FacturaNumero {
            get {
                return this.FacturaNumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.FacturaNumeroField, value) != true)) {
                    this.FacturaNumeroField = value;
                    this.RaisePropertyChanged("FacturaNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrgaoGestor_ID {
            get {
                return this.OrgaoGestor_IDField;
            }
            set {
                if ((this.OrgaoGestor_IDField.Equals(value) != true)) {
                    this.OrgaoGestor_IDField = value;
                    this.RaisePropertyChanged("OrgaoGestor_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaxaRetencao {
            get {
                return this.TaxaRetencaoField;
            }
            set {
                if ((this.TaxaRetencaoField.Equals(value) != true)) {
                    this.TaxaRetencaoField = value;
                    this.RaisePropertyChanged("TaxaRetencao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorBaseTotal {
            get {
                return this.ValorBaseTotalField;
            }
            set {
                if ((this.ValorBaseTotalField.Equals(value) != true)) {
                    this.ValorBaseTotalField = value;
                    this.RaisePropertyChanged("ValorBaseTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorFacturaTotal {
            get {
                return this.ValorFacturaTotalField;
            }
            set {
                if ((this.ValorFacturaTotalField.Equals(value) != true)) {
                    this.ValorFacturaTotalField = value;
                    this.RaisePropertyChanged("ValorFacturaTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorImpostoTotal {
            get {
                return this.ValorImpostoTotalField;
            }
            set {
                if ((this.ValorImpostoTotalField.Equals(value) != true)) {
                    this.ValorImpostoTotalField = value;
                    this.RaisePropertyChanged("ValorImpostoTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorRetencaoTotal {
            get {
                return this.ValorRetencaoTotalField;
            }
            set {
                if ((this.ValorRetencaoTotalField.Equals(value) != true)) {
                    this.ValorRetencaoTotalField = value;
                    this.RaisePropertyChanged("ValorRetencaoTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FacturaSVRegistarIncidenciaItem> lstIncidenciasSV {
            get {
                return this.lstIncidenciasSVField;
            }
            set {
                if ((object.ReferenceEquals(this.lstIncidenciasSVField, value) != true)) {
                    this.lstIncidenciasSVField = value;
                    this.RaisePropertyChanged("lstIncidenciasSV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FacturaSVRegistarOrdemPagamentoItem> lstOrdensPagamentoSV {
            get {
                return this.lstOrdensPagamentoSVField;
            }
            set {
                if ((object.ReferenceEquals(this.lstOrdensPagamentoSVField, value) != true)) {
                    this.lstOrdensPagamentoSVField = value;
                    this.RaisePropertyChanged("lstOrdensPagamentoSV");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopiaContratoCertidaoTeorSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data" +
        "")]
    public partial class CopiaContratoCertidaoTeorSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<CopiaContratoCertidaoTeorSVInserirCertidaoTeorItem> ListaCertidoesTeorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<CopiaContratoCertidaoTeorSVInserirCopiaContratoItem> ListaCopiasContratoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if ((this.ColaboradorIDField.Equals(value) != true)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<CopiaContratoCertidaoTeorSVInserirCertidaoTeorItem> ListaCertidoesTeor {
            get {
                return this.ListaCertidoesTeorField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaCertidoesTeorField, value) != true)) {
                    this.ListaCertidoesTeorField = value;
                    this.RaisePropertyChanged("ListaCertidoesTeor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<CopiaContratoCertidaoTeorSVInserirCopiaContratoItem> ListaCopiasContrato {
            get {
                return this.ListaCopiasContratoField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaCopiasContratoField, value) != true)) {
                    this.ListaCopiasContratoField = value;
                    this.RaisePropertyChanged("ListaCopiasContrato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if ((this.PedidoIDField.Equals(value) != true)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FicheiroSVConsultarFicheiroIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Dat" +
        "a")]
    public partial class FicheiroSVConsultarFicheiroIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FicheiroIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FicheiroID {
            get {
                return this.FicheiroIDField;
            }
            set {
                if ((this.FicheiroIDField.Equals(value) != true)) {
                    this.FicheiroIDField = value;
                    this.RaisePropertyChanged("FicheiroID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessoConcluidoSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data" +
        "")]
    public partial class ProcessoConcluidoSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEnvioEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if ((this.ColaboradorIDField.Equals(value) != true)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEnvioEntrega {
            get {
                return this.DataEnvioEntregaField;
            }
            set {
                if ((this.DataEnvioEntregaField.Equals(value) != true)) {
                    this.DataEnvioEntregaField = value;
                    this.RaisePropertyChanged("DataEnvioEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if ((this.PedidoIDField.Equals(value) != true)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistoProvisorioSVInserirFinalidadesAquisicaoItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Dat" +
        "a")]
    public partial class RegistoProvisorioSVInserirFinalidadesAquisicaoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApresentacaoRegistoAquisicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoFinalidadeIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApresentacaoRegistoAquisicao {
            get {
                return this.ApresentacaoRegistoAquisicaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ApresentacaoRegistoAquisicaoField, value) != true)) {
                    this.ApresentacaoRegistoAquisicaoField = value;
                    this.RaisePropertyChanged("ApresentacaoRegistoAquisicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoFinalidadeID {
            get {
                return this.PedidoFinalidadeIDField;
            }
            set {
                if ((this.PedidoFinalidadeIDField.Equals(value) != true)) {
                    this.PedidoFinalidadeIDField = value;
                    this.RaisePropertyChanged("PedidoFinalidadeID");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistoProvisorioSVInserirFinalidadesHipotecaItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Dat" +
        "a")]
    public partial class RegistoProvisorioSVInserirFinalidadesHipotecaItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApresentacaoRegistoHipotecaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoFinalidadeIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApresentacaoRegistoHipoteca {
            get {
                return this.ApresentacaoRegistoHipotecaField;
            }
            set {
                if ((object.ReferenceEquals(this.ApresentacaoRegistoHipotecaField, value) != true)) {
                    this.ApresentacaoRegistoHipotecaField = value;
                    this.RaisePropertyChanged("ApresentacaoRegistoHipoteca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoFinalidadeID {
            get {
                return this.PedidoFinalidadeIDField;
            }
            set {
                if ((this.PedidoFinalidadeIDField.Equals(value) != true)) {
                    this.PedidoFinalidadeIDField = value;
                    this.RaisePropertyChanged("PedidoFinalidadeID");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConservatoriaSVItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public partial class ConservatoriaSVItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConservatoriaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescCompletaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ConservatoriaID {
            get {
                return this.ConservatoriaIDField;
            }
            set {
                if ((this.ConservatoriaIDField.Equals(value) != true)) {
                    this.ConservatoriaIDField = value;
                    this.RaisePropertyChanged("ConservatoriaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescCompleta {
            get {
                return this.DescCompletaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescCompletaField, value) != true)) {
                    this.DescCompletaField = value;
                    this.RaisePropertyChanged("DescCompleta");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVConsultarListaItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Dat" +
        "a")]
    public partial class PedidoSVConsultarListaItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataAdjudicacaoPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NumericDescSV FaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NumericDescSV ServicoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<PedidoSVActividadeItem> lstActividadesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataAdjudicacaoPedido {
            get {
                return this.DataAdjudicacaoPedidoField;
            }
            set {
                if ((this.DataAdjudicacaoPedidoField.Equals(value) != true)) {
                    this.DataAdjudicacaoPedidoField = value;
                    this.RaisePropertyChanged("DataAdjudicacaoPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NumericDescSV Fase {
            get {
                return this.FaseField;
            }
            set {
                if ((object.ReferenceEquals(this.FaseField, value) != true)) {
                    this.FaseField = value;
                    this.RaisePropertyChanged("Fase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if ((this.PedidoIDField.Equals(value) != true)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NumericDescSV Servico {
            get {
                return this.ServicoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicoField, value) != true)) {
                    this.ServicoField = value;
                    this.RaisePropertyChanged("Servico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoSVActividadeItem> lstActividades {
            get {
                return this.lstActividadesField;
            }
            set {
                if ((object.ReferenceEquals(this.lstActividadesField, value) != true)) {
                    this.lstActividadesField = value;
                    this.RaisePropertyChanged("lstActividades");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NumericDescSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public partial class NumericDescSV : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cod {
            get {
                return this.CodField;
            }
            set {
                if ((this.CodField.Equals(value) != true)) {
                    this.CodField = value;
                    this.RaisePropertyChanged("Cod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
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
