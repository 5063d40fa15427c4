namespace ELDEREL.Shared.wsGARLATOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopiaContratoCertidaoTeorSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class CopiaContratoCertidaoTeorSVInserirOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> ListaCertidoesTeorFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> ListaCopiasContratoFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> ListaCertidoesTeorFicheiroID {
            get {
                return this.ListaCertidoesTeorFicheiroIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaCertidoesTeorFicheiroIDField, value) != true)) {
                    this.ListaCertidoesTeorFicheiroIDField = value;
                    this.RaisePropertyChanged("ListaCertidoesTeorFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> ListaCopiasContratoFicheiroID {
            get {
                return this.ListaCopiasContratoFicheiroIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaCopiasContratoFicheiroIDField, value) != true)) {
                    this.ListaCopiasContratoFicheiroIDField = value;
                    this.RaisePropertyChanged("ListaCopiasContratoFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FicheiroSVConsultarFicheiroOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class FicheiroSVConsultarFicheiroOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ConteudoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.FicheiroSVConsultarItem ItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Conteudo {
            get {
                return this.ConteudoField;
            }
            set {
                if ((object.ReferenceEquals(this.ConteudoField, value) != true)) {
                    this.ConteudoField = value;
                    this.RaisePropertyChanged("Conteudo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.FicheiroSVConsultarItem Item {
            get {
                return this.ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemField, value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessoConcluidoSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class ProcessoConcluidoSVInserirOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SOLErrorSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.DataGl" +
        "obal")]
    public class SOLErrorSV : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeIntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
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
        public string CodeInt {
            get {
                return this.CodeIntField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeIntField, value) != true)) {
                    this.CodeIntField = value;
                    this.RaisePropertyChanged("CodeInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVConsultarDetalheItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoSVConsultarDetalheItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool APBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV AreaGestorProcessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChequeNecessarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV ColaboradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAdjudicacaoPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataConclusaoPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistoProvisorioHipotecaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DispCapitalFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV FaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HIPDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeGestorProcessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NotaInformacaoPreviaFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NotaServicoFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NucField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumApresentacaoCRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoApoioSolicitadoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoCaptacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoDomiciliacaoNucField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoResponsavelPropostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV ProdutoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RegistoProvisorioHipotecaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV ServicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> SwiftFicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVFinalidadeItem> lstFinalidadesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVImovelItem> lstImoveisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVImovelExtraItem> lstImoveisExtraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVInterlocutorItem> lstIntelocutoresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVIntervenienteItem> lstIntervenientesField;
        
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
        public bool APB {
            get {
                return this.APBField;
            }
            set {
                if ((this.APBField.Equals(value) != true)) {
                    this.APBField = value;
                    this.RaisePropertyChanged("APB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV AreaGestorProcesso {
            get {
                return this.AreaGestorProcessoField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaGestorProcessoField, value) != true)) {
                    this.AreaGestorProcessoField = value;
                    this.RaisePropertyChanged("AreaGestorProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ChequeNecessario {
            get {
                return this.ChequeNecessarioField;
            }
            set {
                if ((this.ChequeNecessarioField.Equals(value) != true)) {
                    this.ChequeNecessarioField = value;
                    this.RaisePropertyChanged("ChequeNecessario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Colaborador {
            get {
                return this.ColaboradorField;
            }
            set {
                if ((object.ReferenceEquals(this.ColaboradorField, value) != true)) {
                    this.ColaboradorField = value;
                    this.RaisePropertyChanged("Colaborador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAdjudicacaoPedido {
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
        public System.Nullable<System.DateTime> DataConclusaoPedido {
            get {
                return this.DataConclusaoPedidoField;
            }
            set {
                if ((this.DataConclusaoPedidoField.Equals(value) != true)) {
                    this.DataConclusaoPedidoField = value;
                    this.RaisePropertyChanged("DataConclusaoPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEscritura {
            get {
                return this.DataEscrituraField;
            }
            set {
                if ((this.DataEscrituraField.Equals(value) != true)) {
                    this.DataEscrituraField = value;
                    this.RaisePropertyChanged("DataEscritura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistoProvisorioHipoteca {
            get {
                return this.DataRegistoProvisorioHipotecaField;
            }
            set {
                if ((this.DataRegistoProvisorioHipotecaField.Equals(value) != true)) {
                    this.DataRegistoProvisorioHipotecaField = value;
                    this.RaisePropertyChanged("DataRegistoProvisorioHipoteca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DispCapitalFicheiroID {
            get {
                return this.DispCapitalFicheiroIDField;
            }
            set {
                if ((this.DispCapitalFicheiroIDField.Equals(value) != true)) {
                    this.DispCapitalFicheiroIDField = value;
                    this.RaisePropertyChanged("DispCapitalFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Fase {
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
        public string HIPD {
            get {
                return this.HIPDField;
            }
            set {
                if ((object.ReferenceEquals(this.HIPDField, value) != true)) {
                    this.HIPDField = value;
                    this.RaisePropertyChanged("HIPD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeGestorProcesso {
            get {
                return this.NomeGestorProcessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeGestorProcessoField, value) != true)) {
                    this.NomeGestorProcessoField = value;
                    this.RaisePropertyChanged("NomeGestorProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NotaInformacaoPreviaFicheiroID {
            get {
                return this.NotaInformacaoPreviaFicheiroIDField;
            }
            set {
                if ((this.NotaInformacaoPreviaFicheiroIDField.Equals(value) != true)) {
                    this.NotaInformacaoPreviaFicheiroIDField = value;
                    this.RaisePropertyChanged("NotaInformacaoPreviaFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NotaServicoFicheiroID {
            get {
                return this.NotaServicoFicheiroIDField;
            }
            set {
                if ((this.NotaServicoFicheiroIDField.Equals(value) != true)) {
                    this.NotaServicoFicheiroIDField = value;
                    this.RaisePropertyChanged("NotaServicoFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Nuc {
            get {
                return this.NucField;
            }
            set {
                if ((this.NucField.Equals(value) != true)) {
                    this.NucField = value;
                    this.RaisePropertyChanged("Nuc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumApresentacaoCRP {
            get {
                return this.NumApresentacaoCRPField;
            }
            set {
                if ((object.ReferenceEquals(this.NumApresentacaoCRPField, value) != true)) {
                    this.NumApresentacaoCRPField = value;
                    this.RaisePropertyChanged("NumApresentacaoCRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoApoioSolicitadoria {
            get {
                return this.OrgaoApoioSolicitadoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoApoioSolicitadoriaField, value) != true)) {
                    this.OrgaoApoioSolicitadoriaField = value;
                    this.RaisePropertyChanged("OrgaoApoioSolicitadoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoCaptacao {
            get {
                return this.OrgaoCaptacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoCaptacaoField, value) != true)) {
                    this.OrgaoCaptacaoField = value;
                    this.RaisePropertyChanged("OrgaoCaptacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoDomiciliacaoNuc {
            get {
                return this.OrgaoDomiciliacaoNucField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoDomiciliacaoNucField, value) != true)) {
                    this.OrgaoDomiciliacaoNucField = value;
                    this.RaisePropertyChanged("OrgaoDomiciliacaoNuc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoResponsavelProposta {
            get {
                return this.OrgaoResponsavelPropostaField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoResponsavelPropostaField, value) != true)) {
                    this.OrgaoResponsavelPropostaField = value;
                    this.RaisePropertyChanged("OrgaoResponsavelProposta");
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
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Produto {
            get {
                return this.ProdutoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProdutoField, value) != true)) {
                    this.ProdutoField = value;
                    this.RaisePropertyChanged("Produto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RegistoProvisorioHipoteca {
            get {
                return this.RegistoProvisorioHipotecaField;
            }
            set {
                if ((this.RegistoProvisorioHipotecaField.Equals(value) != true)) {
                    this.RegistoProvisorioHipotecaField = value;
                    this.RaisePropertyChanged("RegistoProvisorioHipoteca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Servico {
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
        public System.Nullable<long> SwiftFicheiroID {
            get {
                return this.SwiftFicheiroIDField;
            }
            set {
                if ((this.SwiftFicheiroIDField.Equals(value) != true)) {
                    this.SwiftFicheiroIDField = value;
                    this.RaisePropertyChanged("SwiftFicheiroID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVFinalidadeItem> lstFinalidades {
            get {
                return this.lstFinalidadesField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFinalidadesField, value) != true)) {
                    this.lstFinalidadesField = value;
                    this.RaisePropertyChanged("lstFinalidades");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVImovelItem> lstImoveis {
            get {
                return this.lstImoveisField;
            }
            set {
                if ((object.ReferenceEquals(this.lstImoveisField, value) != true)) {
                    this.lstImoveisField = value;
                    this.RaisePropertyChanged("lstImoveis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVImovelExtraItem> lstImoveisExtra {
            get {
                return this.lstImoveisExtraField;
            }
            set {
                if ((object.ReferenceEquals(this.lstImoveisExtraField, value) != true)) {
                    this.lstImoveisExtraField = value;
                    this.RaisePropertyChanged("lstImoveisExtra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVInterlocutorItem> lstIntelocutores {
            get {
                return this.lstIntelocutoresField;
            }
            set {
                if ((object.ReferenceEquals(this.lstIntelocutoresField, value) != true)) {
                    this.lstIntelocutoresField = value;
                    this.RaisePropertyChanged("lstIntelocutores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVIntervenienteItem> lstIntervenientes {
            get {
                return this.lstIntervenientesField;
            }
            set {
                if ((object.ReferenceEquals(this.lstIntervenientesField, value) != true)) {
                    this.lstIntervenientesField = value;
                    this.RaisePropertyChanged("lstIntervenientes");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVFinalidadeItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoSVFinalidadeItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DeclaracaoQuitacao_Ficheiro_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Desc_CompletaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FinalidadeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> MinutaEscritura_Ficheiro_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoFinalidade_IDField;
        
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
        public System.Nullable<long> DeclaracaoQuitacao_Ficheiro_ID {
            get {
                return this.DeclaracaoQuitacao_Ficheiro_IDField;
            }
            set {
                if ((this.DeclaracaoQuitacao_Ficheiro_IDField.Equals(value) != true)) {
                    this.DeclaracaoQuitacao_Ficheiro_IDField = value;
                    this.RaisePropertyChanged("DeclaracaoQuitacao_Ficheiro_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_Completa {
            get {
                return this.Desc_CompletaField;
            }
            set {
                if ((object.ReferenceEquals(this.Desc_CompletaField, value) != true)) {
                    this.Desc_CompletaField = value;
                    this.RaisePropertyChanged("Desc_Completa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FinalidadeID {
            get {
                return this.FinalidadeIDField;
            }
            set {
                if ((this.FinalidadeIDField.Equals(value) != true)) {
                    this.FinalidadeIDField = value;
                    this.RaisePropertyChanged("FinalidadeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MinutaEscritura_Ficheiro_ID {
            get {
                return this.MinutaEscritura_Ficheiro_IDField;
            }
            set {
                if ((this.MinutaEscritura_Ficheiro_IDField.Equals(value) != true)) {
                    this.MinutaEscritura_Ficheiro_IDField = value;
                    this.RaisePropertyChanged("MinutaEscritura_Ficheiro_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoFinalidade_ID {
            get {
                return this.PedidoFinalidade_IDField;
            }
            set {
                if ((this.PedidoFinalidade_IDField.Equals(value) != true)) {
                    this.PedidoFinalidade_IDField = value;
                    this.RaisePropertyChanged("PedidoFinalidade_ID");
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
