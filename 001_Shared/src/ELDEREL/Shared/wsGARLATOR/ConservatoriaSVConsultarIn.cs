namespace ELDEREL.Shared.wsGARLATOR
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ConservatoriaSVConsultarIn", Namespace = "http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public class ConservatoriaSVConsultarIn : SOLInputSV
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? ConservatoriaIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? NumeroRegistosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ConservatoriaSVItem RegNextField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ConservatoriaID
        {
            get
            {
                return this.ConservatoriaIDField;
            }
            set
            {
                if ((this.ConservatoriaIDField.Equals(value) != true))
                {
                    this.ConservatoriaIDField = value;
                    this.RaisePropertyChanged("ConservatoriaID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NumeroRegistos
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
        public ConservatoriaSVItem RegNext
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
    }
}
