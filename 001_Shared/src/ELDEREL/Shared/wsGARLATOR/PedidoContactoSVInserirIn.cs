namespace ELDEREL.Shared.wsGARLATOR
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PedidoContactoSVInserirIn", Namespace = "http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class PedidoContactoSVInserirIn : SOLInputSV
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColaboradorIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAgendamentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataContactoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroContactoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoContactoSVTentativaContactoOptions TentativaContactoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoContactoSVTipoContactoOptions TipoContactoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PedidoContactoSVTipoInterlocutorOptions TipoInterlocutorField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColaboradorID
        {
            get
            {
                return this.ColaboradorIDField;
            }
            set
            {
                if ((this.ColaboradorIDField.Equals(value) != true))
                {
                    this.ColaboradorIDField = value;
                    this.RaisePropertyChanged("ColaboradorID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAgendamento
        {
            get
            {
                return this.DataAgendamentoField;
            }
            set
            {
                if ((this.DataAgendamentoField.Equals(value) != true))
                {
                    this.DataAgendamentoField = value;
                    this.RaisePropertyChanged("DataAgendamento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataContacto
        {
            get
            {
                return this.DataContactoField;
            }
            set
            {
                if ((this.DataContactoField.Equals(value) != true))
                {
                    this.DataContactoField = value;
                    this.RaisePropertyChanged("DataContacto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroContacto
        {
            get
            {
                return this.NumeroContactoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumeroContactoField, value) != true))
                {
                    this.NumeroContactoField = value;
                    this.RaisePropertyChanged("NumeroContacto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao
        {
            get
            {
                return this.ObservacaoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true))
                {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoID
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
        public PedidoContactoSVTentativaContactoOptions TentativaContacto
        {
            get
            {
                return this.TentativaContactoField;
            }
            set
            {
                if ((this.TentativaContactoField.Equals(value) != true))
                {
                    this.TentativaContactoField = value;
                    this.RaisePropertyChanged("TentativaContacto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoContactoSVTipoContactoOptions TipoContacto
        {
            get
            {
                return this.TipoContactoField;
            }
            set
            {
                if ((this.TipoContactoField.Equals(value) != true))
                {
                    this.TipoContactoField = value;
                    this.RaisePropertyChanged("TipoContacto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PedidoContactoSVTipoInterlocutorOptions TipoInterlocutor
        {
            get
            {
                return this.TipoInterlocutorField;
            }
            set
            {
                if ((this.TipoInterlocutorField.Equals(value) != true))
                {
                    this.TipoInterlocutorField = value;
                    this.RaisePropertyChanged("TipoInterlocutor");
                }
            }
        }
    }
}
