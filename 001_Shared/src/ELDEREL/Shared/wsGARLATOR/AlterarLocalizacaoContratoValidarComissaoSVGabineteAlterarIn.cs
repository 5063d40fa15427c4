namespace ELDEREL.Shared.wsGARLATOR {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn : SOLInputSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodConservatoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MoradaField;
        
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
        public int CodConservatoria {
            get {
                return this.CodConservatoriaField;
            }
            set {
                if ((this.CodConservatoriaField.Equals(value) != true)) {
                    this.CodConservatoriaField = value;
                    this.RaisePropertyChanged("CodConservatoria");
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
}
