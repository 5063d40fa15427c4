#pragma warning disable 1591

namespace ELDEREL.Shared.wsGARLATOR {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColaboradorSVConsultarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ColaboradorSVConsultarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ColaboradorSVEstadoColaboradorOptionsSV> EstadoColaboradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<ColaboradorSVFuncaoColaboradorOptionsSV> FuncaoColaboradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NITField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColaboradorSVConsultarItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ColaboradorSVEstadoColaboradorOptionsSV> EstadoColaborador {
            get {
                return this.EstadoColaboradorField;
            }
            set {
                if (!this.EstadoColaboradorField.Equals(value)) {
                    this.EstadoColaboradorField = value;
                    this.RaisePropertyChanged("EstadoColaborador");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ColaboradorSVFuncaoColaboradorOptionsSV> FuncaoColaborador {
            get {
                return this.FuncaoColaboradorField;
            }
            set {
                if (!this.FuncaoColaboradorField.Equals(value)) {
                    this.FuncaoColaboradorField = value;
                    this.RaisePropertyChanged("FuncaoColaborador");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NIT {
            get {
                return this.NITField;
            }
            set {
                if (!this.NITField.Equals(value)) {
                    this.NITField = value;
                    this.RaisePropertyChanged("NIT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if (!object.ReferenceEquals(this.NomeField, value)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ColaboradorSVConsultarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoDespesaSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoDespesaSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<PedidoDespesaSVInserirItem> lstPedidoDespesaField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.ObservacaoField, value)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoDespesaSVInserirItem> lstPedidoDespesa {
            get {
                return this.lstPedidoDespesaField;
            }
            set {
                if (!object.ReferenceEquals(this.lstPedidoDespesaField, value)) {
                    this.lstPedidoDespesaField = value;
                    this.RaisePropertyChanged("lstPedidoDespesa");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentacaoSVUploadIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocumentacaoSVUploadIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentacaoSVUploadFicheiro DocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentacaoSVUploadFicheiro Documento {
            get {
                return this.DocumentoField;
            }
            set {
                if (!object.ReferenceEquals(this.DocumentoField, value)) {
                    this.DocumentoField = value;
                    this.RaisePropertyChanged("Documento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.ObservacaoField, value)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntregaDocumentacaoSVIndicarRecebidosIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EntregaDocumentacaoSVIndicarRecebidosIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EntregaDocumentacaoSVDocumentoRecebidoItem> ListaSubTipoDocumentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EntregaDocumentacaoSVDocumentoRecebidoItem> ListaSubTipoDocumentos {
            get {
                return this.ListaSubTipoDocumentosField;
            }
            set {
                if (!object.ReferenceEquals(this.ListaSubTipoDocumentosField, value)) {
                    this.ListaSubTipoDocumentosField = value;
                    this.RaisePropertyChanged("ListaSubTipoDocumentos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeRecebido {
            get {
                return this.NomeRecebidoField;
            }
            set {
                if (!object.ReferenceEquals(this.NomeRecebidoField, value)) {
                    this.NomeRecebidoField = value;
                    this.RaisePropertyChanged("NomeRecebido");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.ObservacaoField, value)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Orgao {
            get {
                return this.OrgaoField;
            }
            set {
                if (!object.ReferenceEquals(this.OrgaoField, value)) {
                    this.OrgaoField = value;
                    this.RaisePropertyChanged("Orgao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarActividadesEmCursoIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoSVListarActividadesEmCursoIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVListarActividadesEmCursoItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarActividadesEmCursoItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarActividadesRealizadasIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoSVListarActividadesRealizadasIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVListarActividadesRealizadasItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarActividadesRealizadasItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoAtribuicaoSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoAtribuicaoSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorSubstitutoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorSubstituto {
            get {
                return this.ColaboradorSubstitutoField;
            }
            set {
                if (!this.ColaboradorSubstitutoField.Equals(value)) {
                    this.ColaboradorSubstitutoField = value;
                    this.RaisePropertyChanged("ColaboradorSubstituto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.ObservacaoField, value)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoApoioSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoApoioSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoApoioSVTipoApoioOptions TipoApoioField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID {
            get {
                return this.ColaboradorIDField;
            }
            set {
                if (!this.ColaboradorIDField.Equals(value)) {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if (!object.ReferenceEquals(this.ObservacaoField, value)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoApoioSVTipoApoioOptions TipoApoio {
            get {
                return this.TipoApoioField;
            }
            set {
                if (!this.TipoApoioField.Equals(value)) {
                    this.TipoApoioField = value;
                    this.RaisePropertyChanged("TipoApoio");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarFicheirosIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoSVListarFicheirosIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVListarFicheirosItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarFicheirosItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarDocumentosIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PedidoSVListarDocumentosIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVListarDocumentosItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID {
            get {
                return this.PedidoIDField;
            }
            set {
                if (!this.PedidoIDField.Equals(value)) {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarDocumentosItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrdemPagamentoSVPesquisarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OrdemPagamentoSVPesquisarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<PacoSVEstadoOPOptions> EstadoOrdemPagamento_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FacturaNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OrdemPagamento_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrgaoGestor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Pedido_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrdemPagamentoSVPesquisarItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PacoSVEstadoOPOptions> EstadoOrdemPagamento_ID {
            get {
                return this.EstadoOrdemPagamento_IDField;
            }
            set {
                if (!this.EstadoOrdemPagamento_IDField.Equals(value)) {
                    this.EstadoOrdemPagamento_IDField = value;
                    this.RaisePropertyChanged("EstadoOrdemPagamento_ID");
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
                if (!object.ReferenceEquals(this.FacturaNumeroField, value)) {
                    this.FacturaNumeroField = value;
                    this.RaisePropertyChanged("FacturaNumero");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OrdemPagamento_ID {
            get {
                return this.OrdemPagamento_IDField;
            }
            set {
                if (!this.OrdemPagamento_IDField.Equals(value)) {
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
                if (!this.OrgaoGestor_IDField.Equals(value)) {
                    this.OrgaoGestor_IDField = value;
                    this.RaisePropertyChanged("OrgaoGestor_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Pedido_ID {
            get {
                return this.Pedido_IDField;
            }
            set {
                if (!this.Pedido_IDField.Equals(value)) {
                    this.Pedido_IDField = value;
                    this.RaisePropertyChanged("Pedido_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrdemPagamentoSVPesquisarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacturaSVPesquisarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FacturaSVPesquisarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataConclusaoServico_MaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataConclusaoServico_MinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<PacoSVEstadoFACOptions> EstadoFAC_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FacturaNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrgaoGestor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FacturaSVPesquisarItem RegNextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataConclusaoServico_Max {
            get {
                return this.DataConclusaoServico_MaxField;
            }
            set {
                if (!this.DataConclusaoServico_MaxField.Equals(value)) {
                    this.DataConclusaoServico_MaxField = value;
                    this.RaisePropertyChanged("DataConclusaoServico_Max");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataConclusaoServico_Min {
            get {
                return this.DataConclusaoServico_MinField;
            }
            set {
                if (!this.DataConclusaoServico_MinField.Equals(value)) {
                    this.DataConclusaoServico_MinField = value;
                    this.RaisePropertyChanged("DataConclusaoServico_Min");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFactura {
            get {
                return this.DataFacturaField;
            }
            set {
                if (!this.DataFacturaField.Equals(value)) {
                    this.DataFacturaField = value;
                    this.RaisePropertyChanged("DataFactura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PacoSVEstadoFACOptions> EstadoFAC_ID {
            get {
                return this.EstadoFAC_IDField;
            }
            set {
                if (!this.EstadoFAC_IDField.Equals(value)) {
                    this.EstadoFAC_IDField = value;
                    this.RaisePropertyChanged("EstadoFAC_ID");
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
                if (!object.ReferenceEquals(this.FacturaNumeroField, value)) {
                    this.FacturaNumeroField = value;
                    this.RaisePropertyChanged("FacturaNumero");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if (!this.NumeroRegistosField.Equals(value)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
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
                if (!this.OrgaoGestor_IDField.Equals(value)) {
                    this.OrgaoGestor_IDField = value;
                    this.RaisePropertyChanged("OrgaoGestor_ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FacturaSVPesquisarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if (!object.ReferenceEquals(this.RegNextField, value)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }
}
