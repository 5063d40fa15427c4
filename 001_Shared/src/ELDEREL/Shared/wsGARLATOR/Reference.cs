namespace ELDEREL.Shared.wsGARLATOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoContratoSVConfirmarRealizacaoIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class MarcacaoContratoSVConfirmarRealizacaoIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ComRealizacaoContratoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<MarcacaoContratoSVMotivoAnulacaoOptionsSV> MotivoAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<MarcacaoContratoSVTipoInterlocutorOptionsSV> TipoInterlocutorAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MarcacaoContratoSVConfirmarRealizacaoFinalidadeItem> lstFinalidadesField;
        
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
        public bool ComRealizacaoContrato {
            get {
                return this.ComRealizacaoContratoField;
            }
            set {
                if ((this.ComRealizacaoContratoField.Equals(value) != true)) {
                    this.ComRealizacaoContratoField = value;
                    this.RaisePropertyChanged("ComRealizacaoContrato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<MarcacaoContratoSVMotivoAnulacaoOptionsSV> MotivoAnulacao {
            get {
                return this.MotivoAnulacaoField;
            }
            set {
                if ((this.MotivoAnulacaoField.Equals(value) != true)) {
                    this.MotivoAnulacaoField = value;
                    this.RaisePropertyChanged("MotivoAnulacao");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<MarcacaoContratoSVTipoInterlocutorOptionsSV> TipoInterlocutorAnulacao {
            get {
                return this.TipoInterlocutorAnulacaoField;
            }
            set {
                if ((this.TipoInterlocutorAnulacaoField.Equals(value) != true)) {
                    this.TipoInterlocutorAnulacaoField = value;
                    this.RaisePropertyChanged("TipoInterlocutorAnulacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MarcacaoContratoSVConfirmarRealizacaoFinalidadeItem> lstFinalidades {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVAgendarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class MarcacaoEscrituraSVAgendarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MoradaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeCompletoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeContactarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefone1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefone2Field;
        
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
        public System.Nullable<System.DateTime> Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Morada {
            get {
                return this.MoradaField;
            }
            set {
                if ((object.ReferenceEquals(this.MoradaField, value) != true)) {
                    this.MoradaField = value;
                    this.RaisePropertyChanged("Morada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCompleto {
            get {
                return this.NomeCompletoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeCompletoField, value) != true)) {
                    this.NomeCompletoField = value;
                    this.RaisePropertyChanged("NomeCompleto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeContactar {
            get {
                return this.NomeContactarField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeContactarField, value) != true)) {
                    this.NomeContactarField = value;
                    this.RaisePropertyChanged("NomeContactar");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone1 {
            get {
                return this.Telefone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefone1Field, value) != true)) {
                    this.Telefone1Field = value;
                    this.RaisePropertyChanged("Telefone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone2 {
            get {
                return this.Telefone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefone2Field, value) != true)) {
                    this.Telefone2Field = value;
                    this.RaisePropertyChanged("Telefone2");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVConfirmarAgendamentoIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class MarcacaoEscrituraSVConfirmarAgendamentoIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeCompletoField;
        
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
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCompleto {
            get {
                return this.NomeCompletoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeCompletoField, value) != true)) {
                    this.NomeCompletoField = value;
                    this.RaisePropertyChanged("NomeCompleto");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVConfirmarRealizacaoIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class MarcacaoEscrituraSVConfirmarRealizacaoIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ComRealizacaoEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<MarcacaoEscrituraSVMotivoAnulacaoOptionsSV> MotivoAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<MarcacaoEscrituraSVTipoInterlocutorOptionsSV> TipoInterlocutorAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MarcacaoEscrituraSVConfirmarRealizacaoFinalidadeItem> lstFinalidadesField;
        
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
        public bool ComRealizacaoEscritura {
            get {
                return this.ComRealizacaoEscrituraField;
            }
            set {
                if ((this.ComRealizacaoEscrituraField.Equals(value) != true)) {
                    this.ComRealizacaoEscrituraField = value;
                    this.RaisePropertyChanged("ComRealizacaoEscritura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<MarcacaoEscrituraSVMotivoAnulacaoOptionsSV> MotivoAnulacao {
            get {
                return this.MotivoAnulacaoField;
            }
            set {
                if ((this.MotivoAnulacaoField.Equals(value) != true)) {
                    this.MotivoAnulacaoField = value;
                    this.RaisePropertyChanged("MotivoAnulacao");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<MarcacaoEscrituraSVTipoInterlocutorOptionsSV> TipoInterlocutorAnulacao {
            get {
                return this.TipoInterlocutorAnulacaoField;
            }
            set {
                if ((this.TipoInterlocutorAnulacaoField.Equals(value) != true)) {
                    this.TipoInterlocutorAnulacaoField = value;
                    this.RaisePropertyChanged("TipoInterlocutorAnulacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MarcacaoEscrituraSVConfirmarRealizacaoFinalidadeItem> lstFinalidades {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConfirmarDisponibilizacaoCapitalIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoChequeSVConfirmarDisponibilizacaoCapitalIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChequeNecessarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoLevantamentoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstChequesManterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<PedidoChequeSVConfirmarDisponibilizacaoCapitalItem> lstNovosChequesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChequeNecessario {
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
        public string OrgaoLevantamentoID {
            get {
                return this.OrgaoLevantamentoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoLevantamentoIDField, value) != true)) {
                    this.OrgaoLevantamentoIDField = value;
                    this.RaisePropertyChanged("OrgaoLevantamentoID");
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
        public System.Collections.Generic.List<long> lstChequesManter {
            get {
                return this.lstChequesManterField;
            }
            set {
                if ((object.ReferenceEquals(this.lstChequesManterField, value) != true)) {
                    this.lstChequesManterField = value;
                    this.RaisePropertyChanged("lstChequesManter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PedidoChequeSVConfirmarDisponibilizacaoCapitalItem> lstNovosCheques {
            get {
                return this.lstNovosChequesField;
            }
            set {
                if ((object.ReferenceEquals(this.lstNovosChequesField, value) != true)) {
                    this.lstNovosChequesField = value;
                    this.RaisePropertyChanged("lstNovosCheques");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConsultarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoChequeSVConsultarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConfirmarLevantamentoIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoChequeSVConfirmarLevantamentoIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoLevantamentoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstChequesLevantadosField;
        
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
        public string OrgaoLevantamentoID {
            get {
                return this.OrgaoLevantamentoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoLevantamentoIDField, value) != true)) {
                    this.OrgaoLevantamentoIDField = value;
                    this.RaisePropertyChanged("OrgaoLevantamentoID");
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
        public System.Collections.Generic.List<long> lstChequesLevantados {
            get {
                return this.lstChequesLevantadosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstChequesLevantadosField, value) != true)) {
                    this.lstChequesLevantadosField = value;
                    this.RaisePropertyChanged("lstChequesLevantados");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVDevolverIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoChequeSVDevolverIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstChequesDevolvidosField;
        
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
        public System.Collections.Generic.List<long> lstChequesDevolvidos {
            get {
                return this.lstChequesDevolvidosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstChequesDevolvidosField, value) != true)) {
                    this.lstChequesDevolvidosField = value;
                    this.RaisePropertyChanged("lstChequesDevolvidos");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrgaoSVConsultarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class OrgaoSVConsultarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SituacaoOptions CodSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrgaoSVItem RegNextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SituacaoOptions CodSituacao {
            get {
                return this.CodSituacaoField;
            }
            set {
                if ((this.CodSituacaoField.Equals(value) != true)) {
                    this.CodSituacaoField = value;
                    this.RaisePropertyChanged("CodSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if ((this.NumeroRegistosField.Equals(value) != true)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoID {
            get {
                return this.OrgaoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoIDField, value) != true)) {
                    this.OrgaoIDField = value;
                    this.RaisePropertyChanged("OrgaoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrgaoSVItem RegNext {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SubTipoDocumentoSVConsultarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class SubTipoDocumentoSVConsultarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SubTipoDocumentoSVConsultarItem RegNextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SubTipoDocumentoIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos {
            get {
                return this.NumeroRegistosField;
            }
            set {
                if ((this.NumeroRegistosField.Equals(value) != true)) {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubTipoDocumentoID {
            get {
                return this.SubTipoDocumentoIDField;
            }
            set {
                if ((this.SubTipoDocumentoIDField.Equals(value) != true)) {
                    this.SubTipoDocumentoIDField = value;
                    this.RaisePropertyChanged("SubTipoDocumentoID");
                }
            }
        }
    }
}
