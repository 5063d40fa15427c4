namespace ELDEREL.Shared.wsGARLATOR {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConsultarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoChequeSVConsultarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private bool APBField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> ChequeNecessarioField;

        [System.Runtime.Serialization.OptionalField()]
        private PedidoChequeSVConsultarFicheiro DispCapitalFicheiroField;

        [System.Runtime.Serialization.OptionalField()]
        private string HIPDField;

        [System.Runtime.Serialization.OptionalField()]
        private string NomePessoaField;

        [System.Runtime.Serialization.OptionalField()]
        private string NumDocumentoField;

        [System.Runtime.Serialization.OptionalField()]
        private string ObservacaoField;

        [System.Runtime.Serialization.OptionalField()]
        private StringDescSV OrgaoLevantamentoField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> PedidoChequeIDField;

        [System.Runtime.Serialization.OptionalField()]
        private long PedidoIDField;

        [System.Runtime.Serialization.OptionalField()]
        private PedidoChequeSVConsultarFicheiro SwiftFicheiroField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<PedidoChequeSVConsultarItem> lstChequeField;
        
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
        public PedidoChequeSVConsultarFicheiro DispCapitalFicheiro {
            get {
                return this.DispCapitalFicheiroField;
            }
            set {
                if ((object.ReferenceEquals(this.DispCapitalFicheiroField, value) != true)) {
                    this.DispCapitalFicheiroField = value;
                    this.RaisePropertyChanged("DispCapitalFicheiro");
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
        public string NomePessoa {
            get {
                return this.NomePessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePessoaField, value) != true)) {
                    this.NomePessoaField = value;
                    this.RaisePropertyChanged("NomePessoa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumento {
            get {
                return this.NumDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumDocumentoField, value) != true)) {
                    this.NumDocumentoField = value;
                    this.RaisePropertyChanged("NumDocumento");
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
        public StringDescSV OrgaoLevantamento {
            get {
                return this.OrgaoLevantamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoLevantamentoField, value) != true)) {
                    this.OrgaoLevantamentoField = value;
                    this.RaisePropertyChanged("OrgaoLevantamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PedidoChequeID {
            get {
                return this.PedidoChequeIDField;
            }
            set {
                if ((this.PedidoChequeIDField.Equals(value) != true)) {
                    this.PedidoChequeIDField = value;
                    this.RaisePropertyChanged("PedidoChequeID");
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
        public PedidoChequeSVConsultarFicheiro SwiftFicheiro {
            get {
                return this.SwiftFicheiroField;
            }
            set {
                if ((object.ReferenceEquals(this.SwiftFicheiroField, value) != true)) {
                    this.SwiftFicheiroField = value;
                    this.RaisePropertyChanged("SwiftFicheiro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoChequeSVConsultarItem> lstCheque {
            get {
                return this.lstChequeField;
            }
            set {
                if ((object.ReferenceEquals(this.lstChequeField, value) != true)) {
                    this.lstChequeField = value;
                    this.RaisePropertyChanged("lstCheque");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConfirmarLevantamentoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoChequeSVConfirmarLevantamentoOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVDevolverOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoChequeSVDevolverOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OrgaoSVConsultarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class OrgaoSVConsultarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private OrgaoSVItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<OrgaoSVItem> lstOrgaosField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrgaoSVItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<OrgaoSVItem> lstOrgaos {
            get {
                return this.lstOrgaosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstOrgaosField, value) != true)) {
                    this.lstOrgaosField = value;
                    this.RaisePropertyChanged("lstOrgaos");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubTipoDocumentoSVConsultarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class SubTipoDocumentoSVConsultarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<SubTipoDocumentoSVConsultarItem> ListaSubTipoDocumentoField;

        [System.Runtime.Serialization.OptionalField()]
        private SubTipoDocumentoSVConsultarItem RegNextField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubTipoDocumentoSVConsultarItem> ListaSubTipoDocumento {
            get {
                return this.ListaSubTipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaSubTipoDocumentoField, value) != true)) {
                    this.ListaSubTipoDocumentoField = value;
                    this.RaisePropertyChanged("ListaSubTipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SubTipoDocumentoSVConsultarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if ((object.ReferenceEquals(this.RegNextField, value) != true)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColaboradorSVConsultarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class ColaboradorSVConsultarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private ColaboradorSVConsultarItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<ColaboradorSVConsultarItem> lstColaboradoresField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ColaboradorSVConsultarItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ColaboradorSVConsultarItem> lstColaboradores {
            get {
                return this.lstColaboradoresField;
            }
            set {
                if ((object.ReferenceEquals(this.lstColaboradoresField, value) != true)) {
                    this.lstColaboradoresField = value;
                    this.RaisePropertyChanged("lstColaboradores");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoDespesaSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoDespesaSVInserirOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<long> ListaFicheiroIDField;

        [System.Runtime.Serialization.OptionalField()]
        private long PedidoEvolucaoActividadeIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> ListaFicheiroID {
            get {
                return this.ListaFicheiroIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaFicheiroIDField, value) != true)) {
                    this.ListaFicheiroIDField = value;
                    this.RaisePropertyChanged("ListaFicheiroID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentacaoSVUploadOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class DocumentacaoSVUploadOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EntregaDocumentacaoSVIndicarRecebidosOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class EntregaDocumentacaoSVIndicarRecebidosOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarActividadesEmCursoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoSVListarActividadesEmCursoOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private PedidoSVListarActividadesEmCursoItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<PedidoSVListarActividadesEmCursoItem> lstActividadesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarActividadesEmCursoItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoSVListarActividadesEmCursoItem> lstActividades {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarActividadesRealizadasOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoSVListarActividadesRealizadasOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private PedidoSVListarActividadesRealizadasItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<PedidoSVListarActividadesRealizadasItem> lstActividadesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarActividadesRealizadasItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoSVListarActividadesRealizadasItem> lstActividades {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoAtribuicaoSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoAtribuicaoSVInserirOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoApoioSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoApoioSVInserirOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarFicheirosOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoSVListarFicheirosOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private PedidoSVListarFicheirosItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<PedidoSVListarFicheirosItem> lstFicheirosField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarFicheirosItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoSVListarFicheirosItem> lstFicheiros {
            get {
                return this.lstFicheirosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFicheirosField, value) != true)) {
                    this.lstFicheirosField = value;
                    this.RaisePropertyChanged("lstFicheiros");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarDocumentosOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class PedidoSVListarDocumentosOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private PedidoSVListarDocumentosItem NextRecordField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<PedidoSVListarDocumentosItem> lstDocumentosField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVListarDocumentosItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoSVListarDocumentosItem> lstDocumentos {
            get {
                return this.lstDocumentosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstDocumentosField, value) != true)) {
                    this.lstDocumentosField = value;
                    this.RaisePropertyChanged("lstDocumentos");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrdemPagamentoSVPesquisarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class OrdemPagamentoSVPesquisarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private OrdemPagamentoSVPesquisarItem RegNextField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<OrdemPagamentoSVPesquisarItem> lstOrdemPagamentoSVPesquisarItemField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrdemPagamentoSVPesquisarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if ((object.ReferenceEquals(this.RegNextField, value) != true)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<OrdemPagamentoSVPesquisarItem> lstOrdemPagamentoSVPesquisarItem {
            get {
                return this.lstOrdemPagamentoSVPesquisarItemField;
            }
            set {
                if ((object.ReferenceEquals(this.lstOrdemPagamentoSVPesquisarItemField, value) != true)) {
                    this.lstOrdemPagamentoSVPesquisarItemField = value;
                    this.RaisePropertyChanged("lstOrdemPagamentoSVPesquisarItem");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacturaSVPesquisarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class FacturaSVPesquisarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private FacturaSVPesquisarItem RegNextField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Collections.Generic.List<FacturaSVPesquisarItem> lstFacturaSVPesquisarItemField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FacturaSVPesquisarItem RegNext {
            get {
                return this.RegNextField;
            }
            set {
                if ((object.ReferenceEquals(this.RegNextField, value) != true)) {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FacturaSVPesquisarItem> lstFacturaSVPesquisarItem {
            get {
                return this.lstFacturaSVPesquisarItemField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFacturaSVPesquisarItemField, value) != true)) {
                    this.lstFacturaSVPesquisarItemField = value;
                    this.RaisePropertyChanged("lstFacturaSVPesquisarItem");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacturaSVRegistarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data"
        )]
    public class FacturaSVRegistarOut : SOLResultSV {

        [System.Runtime.Serialization.OptionalField()]
        private int EstadoFAC_IDField;

        [System.Runtime.Serialization.OptionalField()]
        private long Factura_IDField;

        [System.Runtime.Serialization.OptionalField()]
        private int TotOPIncluidasField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ValorBaseFacturaField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ValorImpostoFacturaField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ValorTotalFacturaField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EstadoFAC_ID {
            get {
                return this.EstadoFAC_IDField;
            }
            set {
                if ((this.EstadoFAC_IDField.Equals(value) != true)) {
                    this.EstadoFAC_IDField = value;
                    this.RaisePropertyChanged("EstadoFAC_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Factura_ID {
            get {
                return this.Factura_IDField;
            }
            set {
                if ((this.Factura_IDField.Equals(value) != true)) {
                    this.Factura_IDField = value;
                    this.RaisePropertyChanged("Factura_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotOPIncluidas {
            get {
                return this.TotOPIncluidasField;
            }
            set {
                if ((this.TotOPIncluidasField.Equals(value) != true)) {
                    this.TotOPIncluidasField = value;
                    this.RaisePropertyChanged("TotOPIncluidas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorBaseFactura {
            get {
                return this.ValorBaseFacturaField;
            }
            set {
                if ((this.ValorBaseFacturaField.Equals(value) != true)) {
                    this.ValorBaseFacturaField = value;
                    this.RaisePropertyChanged("ValorBaseFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorImpostoFactura {
            get {
                return this.ValorImpostoFacturaField;
            }
            set {
                if ((this.ValorImpostoFacturaField.Equals(value) != true)) {
                    this.ValorImpostoFacturaField = value;
                    this.RaisePropertyChanged("ValorImpostoFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTotalFactura {
            get {
                return this.ValorTotalFacturaField;
            }
            set {
                if ((this.ValorTotalFacturaField.Equals(value) != true)) {
                    this.ValorTotalFacturaField = value;
                    this.RaisePropertyChanged("ValorTotalFactura");
                }
            }
        }
    }
}
