#pragma warning disable 1591

namespace ELDEREL.Shared.wsGARLATOR {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrdemPagamentoSVPesquisarItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public partial class OrdemPagamentoSVPesquisarItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AreaFiscal_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cancelamento_SNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataConclusaoServicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicioServicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EstadoOP_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FacturaNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FamiliaPTS_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FinalidadePTS_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.MoneyDescSV HonorarioBaseValorFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long OrdemPagamento_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrgaoGestor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PedidoNUCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> PedidoReapreciacao_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Pedido_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrazoExecucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProdutoPTS_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefAbrevServicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RetencaoFonte_SNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Servico_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SubProdutoPTS_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaxaImposto_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipoImposto_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.MoneyDescSV ValorImpostoFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.MoneyDescSV ValorRetencaoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AreaFiscal_ID {
            get {
                return this.AreaFiscal_IDField;
            }
            set {
                if ((this.AreaFiscal_IDField.Equals(value) != true)) {
                    this.AreaFiscal_IDField = value;
                    this.RaisePropertyChanged("AreaFiscal_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cancelamento_SN {
            get {
                return this.Cancelamento_SNField;
            }
            set {
                if ((object.ReferenceEquals(this.Cancelamento_SNField, value) != true)) {
                    this.Cancelamento_SNField = value;
                    this.RaisePropertyChanged("Cancelamento_SN");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataConclusaoServico {
            get {
                return this.DataConclusaoServicoField;
            }
            set {
                if ((this.DataConclusaoServicoField.Equals(value) != true)) {
                    this.DataConclusaoServicoField = value;
                    this.RaisePropertyChanged("DataConclusaoServico");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInicioServico {
            get {
                return this.DataInicioServicoField;
            }
            set {
                if ((this.DataInicioServicoField.Equals(value) != true)) {
                    this.DataInicioServicoField = value;
                    this.RaisePropertyChanged("DataInicioServico");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EstadoOP_ID {
            get {
                return this.EstadoOP_IDField;
            }
            set {
                if ((this.EstadoOP_IDField.Equals(value) != true)) {
                    this.EstadoOP_IDField = value;
                    this.RaisePropertyChanged("EstadoOP_ID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FamiliaPTS_ID {
            get {
                return this.FamiliaPTS_IDField;
            }
            set {
                if ((this.FamiliaPTS_IDField.Equals(value) != true)) {
                    this.FamiliaPTS_IDField = value;
                    this.RaisePropertyChanged("FamiliaPTS_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FinalidadePTS_ID {
            get {
                return this.FinalidadePTS_IDField;
            }
            set {
                if ((this.FinalidadePTS_IDField.Equals(value) != true)) {
                    this.FinalidadePTS_IDField = value;
                    this.RaisePropertyChanged("FinalidadePTS_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.MoneyDescSV HonorarioBaseValorFinal {
            get {
                return this.HonorarioBaseValorFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.HonorarioBaseValorFinalField, value) != true)) {
                    this.HonorarioBaseValorFinalField = value;
                    this.RaisePropertyChanged("HonorarioBaseValorFinal");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OrdemPagamento_ID {
            get {
                return this.OrdemPagamento_IDField;
            }
            set {
                if ((this.OrdemPagamento_IDField.Equals(value) != true)) {
                    this.OrdemPagamento_IDField = value;
                    this.RaisePropertyChanged("OrdemPagamento_ID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PedidoNUC {
            get {
                return this.PedidoNUCField;
            }
            set {
                if ((this.PedidoNUCField.Equals(value) != true)) {
                    this.PedidoNUCField = value;
                    this.RaisePropertyChanged("PedidoNUC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PedidoReapreciacao_ID {
            get {
                return this.PedidoReapreciacao_IDField;
            }
            set {
                if ((this.PedidoReapreciacao_IDField.Equals(value) != true)) {
                    this.PedidoReapreciacao_IDField = value;
                    this.RaisePropertyChanged("PedidoReapreciacao_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Pedido_ID {
            get {
                return this.Pedido_IDField;
            }
            set {
                if ((this.Pedido_IDField.Equals(value) != true)) {
                    this.Pedido_IDField = value;
                    this.RaisePropertyChanged("Pedido_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrazoExecucao {
            get {
                return this.PrazoExecucaoField;
            }
            set {
                if ((this.PrazoExecucaoField.Equals(value) != true)) {
                    this.PrazoExecucaoField = value;
                    this.RaisePropertyChanged("PrazoExecucao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProdutoPTS_ID {
            get {
                return this.ProdutoPTS_IDField;
            }
            set {
                if ((this.ProdutoPTS_IDField.Equals(value) != true)) {
                    this.ProdutoPTS_IDField = value;
                    this.RaisePropertyChanged("ProdutoPTS_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefAbrevServico {
            get {
                return this.RefAbrevServicoField;
            }
            set {
                if ((object.ReferenceEquals(this.RefAbrevServicoField, value) != true)) {
                    this.RefAbrevServicoField = value;
                    this.RaisePropertyChanged("RefAbrevServico");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetencaoFonte_SN {
            get {
                return this.RetencaoFonte_SNField;
            }
            set {
                if ((object.ReferenceEquals(this.RetencaoFonte_SNField, value) != true)) {
                    this.RetencaoFonte_SNField = value;
                    this.RaisePropertyChanged("RetencaoFonte_SN");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Servico_ID {
            get {
                return this.Servico_IDField;
            }
            set {
                if ((this.Servico_IDField.Equals(value) != true)) {
                    this.Servico_IDField = value;
                    this.RaisePropertyChanged("Servico_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubProdutoPTS_ID {
            get {
                return this.SubProdutoPTS_IDField;
            }
            set {
                if ((this.SubProdutoPTS_IDField.Equals(value) != true)) {
                    this.SubProdutoPTS_IDField = value;
                    this.RaisePropertyChanged("SubProdutoPTS_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaxaImposto_ID {
            get {
                return this.TaxaImposto_IDField;
            }
            set {
                if ((this.TaxaImposto_IDField.Equals(value) != true)) {
                    this.TaxaImposto_IDField = value;
                    this.RaisePropertyChanged("TaxaImposto_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TipoImposto_ID {
            get {
                return this.TipoImposto_IDField;
            }
            set {
                if ((this.TipoImposto_IDField.Equals(value) != true)) {
                    this.TipoImposto_IDField = value;
                    this.RaisePropertyChanged("TipoImposto_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.MoneyDescSV ValorImpostoFinal {
            get {
                return this.ValorImpostoFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.ValorImpostoFinalField, value) != true)) {
                    this.ValorImpostoFinalField = value;
                    this.RaisePropertyChanged("ValorImpostoFinal");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.MoneyDescSV ValorRetencao {
            get {
                return this.ValorRetencaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ValorRetencaoField, value) != true)) {
                    this.ValorRetencaoField = value;
                    this.RaisePropertyChanged("ValorRetencao");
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

#pragma warning restore 1591
