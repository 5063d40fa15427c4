namespace ELDEREL.Shared.wsGARLATOR
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PedidoSVConsultarListaIn", Namespace = "http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoSVConsultarListaIn : SOLInputSV
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAdjudicacaoFimField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAdjudicacaoInicioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroRegistosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> PedidoIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVConsultarListaItem RegNextField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoSVServicoOptions ServicoIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAdjudicacaoFim
        {
            get
            {
                return this.DataAdjudicacaoFimField;
            }
            set
            {
                if ((this.DataAdjudicacaoFimField.Equals(value) != true))
                {
                    this.DataAdjudicacaoFimField = value;
                    this.RaisePropertyChanged("DataAdjudicacaoFim");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAdjudicacaoInicio
        {
            get
            {
                return this.DataAdjudicacaoInicioField;
            }
            set
            {
                if ((this.DataAdjudicacaoInicioField.Equals(value) != true))
                {
                    this.DataAdjudicacaoInicioField = value;
                    this.RaisePropertyChanged("DataAdjudicacaoInicio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroRegistos
        {
            get
            {
                return this.NumeroRegistosField;
            }
            set
            {
                if ((this.NumeroRegistosField.Equals(value) != true))
                {
                    this.NumeroRegistosField = value;
                    this.RaisePropertyChanged("NumeroRegistos");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> PedidoID
        {
            get
            {
                return this.PedidoIDField;
            }
            set
            {
                if ((this.PedidoIDField.Equals(value) != true))
                {
                    this.PedidoIDField = value;
                    this.RaisePropertyChanged("PedidoID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVConsultarListaItem RegNext
        {
            get
            {
                return this.RegNextField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RegNextField, value) != true))
                {
                    this.RegNextField = value;
                    this.RaisePropertyChanged("RegNext");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoSVServicoOptions ServicoID
        {
            get
            {
                return this.ServicoIDField;
            }
            set
            {
                if ((this.ServicoIDField.Equals(value) != true))
                {
                    this.ServicoIDField = value;
                    this.RaisePropertyChanged("ServicoID");
                }
            }
        }
    }
}
