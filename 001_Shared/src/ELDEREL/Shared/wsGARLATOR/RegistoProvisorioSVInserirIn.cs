namespace ELDEREL.Shared.wsGARLATOR {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistoProvisorioSVInserirIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class RegistoProvisorioSVInserirIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataApresentacaoRegistosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HipotecasACancelarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HipotecasDescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<RegistoProvisorioSVInserirFinalidadesAquisicaoItem> lstFinalidadesAquisicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<RegistoProvisorioSVInserirFinalidadesHipotecaItem> lstFinalidadesHipotecaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ColaboradorID {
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
        public System.DateTime DataApresentacaoRegistos {
            get {
                return this.DataApresentacaoRegistosField;
            }
            set {
                if ((this.DataApresentacaoRegistosField.Equals(value) != true)) {
                    this.DataApresentacaoRegistosField = value;
                    this.RaisePropertyChanged("DataApresentacaoRegistos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HipotecasACancelar {
            get {
                return this.HipotecasACancelarField;
            }
            set {
                if ((this.HipotecasACancelarField.Equals(value) != true)) {
                    this.HipotecasACancelarField = value;
                    this.RaisePropertyChanged("HipotecasACancelar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HipotecasDescricao {
            get {
                return this.HipotecasDescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.HipotecasDescricaoField, value) != true)) {
                    this.HipotecasDescricaoField = value;
                    this.RaisePropertyChanged("HipotecasDescricao");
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
        public System.Collections.Generic.List<RegistoProvisorioSVInserirFinalidadesAquisicaoItem> lstFinalidadesAquisicao {
            get {
                return this.lstFinalidadesAquisicaoField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFinalidadesAquisicaoField, value) != true)) {
                    this.lstFinalidadesAquisicaoField = value;
                    this.RaisePropertyChanged("lstFinalidadesAquisicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<RegistoProvisorioSVInserirFinalidadesHipotecaItem> lstFinalidadesHipoteca {
            get {
                return this.lstFinalidadesHipotecaField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFinalidadesHipotecaField, value) != true)) {
                    this.lstFinalidadesHipotecaField = value;
                    this.RaisePropertyChanged("lstFinalidadesHipoteca");
                }
            }
        }
    }
}
