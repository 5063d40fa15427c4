namespace ELDEREL.Shared.wsGARLATOR {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoAutorizacaoSVAdjudicarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoAutorizacaoSVAdjudicarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdjudicarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SolicitadorResponsavelIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Adjudicar {
            get {
                return this.AdjudicarField;
            }
            set {
                if ((this.AdjudicarField.Equals(value) != true)) {
                    this.AdjudicarField = value;
                    this.RaisePropertyChanged("Adjudicar");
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
        public System.Nullable<int> SolicitadorResponsavelID {
            get {
                return this.SolicitadorResponsavelIDField;
            }
            set {
                if ((this.SolicitadorResponsavelIDField.Equals(value) != true)) {
                    this.SolicitadorResponsavelIDField = value;
                    this.RaisePropertyChanged("SolicitadorResponsavelID");
                }
            }
        }
    }
}
