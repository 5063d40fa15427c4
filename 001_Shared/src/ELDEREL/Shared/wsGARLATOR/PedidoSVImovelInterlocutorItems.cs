namespace ELDEREL.Shared.wsGARLATOR {
    using System.Runtime.Serialization;
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVImovelItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public partial class PedidoSVImovelItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AndarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV BairroFiscalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoPostal1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoPostal2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV ConcelhoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfrontacaoNascenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfrontacaoNorteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfrontacaoPoenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfrontacaoSulField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV ConservatoriaRegistoPredialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV DistritoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV EstadoConservacaoImovelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtensaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV FreguesiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ImovelIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InscricaoFinancasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LetraFraccaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalidadePostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MoradaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumCertidaoOnlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumConsultaCTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumDescricaoCRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV PaisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoImovelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.ShortDescSV TipoAlvoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoImovelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoMatrizField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV TipologiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstFicheiroCTOField;
        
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
        public string Andar {
            get {
                return this.AndarField;
            }
            set {
                if ((object.ReferenceEquals(this.AndarField, value) != true)) {
                    this.AndarField = value;
                    this.RaisePropertyChanged("Andar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV BairroFiscal {
            get {
                return this.BairroFiscalField;
            }
            set {
                if ((object.ReferenceEquals(this.BairroFiscalField, value) != true)) {
                    this.BairroFiscalField = value;
                    this.RaisePropertyChanged("BairroFiscal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoPostal1 {
            get {
                return this.CodigoPostal1Field;
            }
            set {
                if ((this.CodigoPostal1Field.Equals(value) != true)) {
                    this.CodigoPostal1Field = value;
                    this.RaisePropertyChanged("CodigoPostal1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoPostal2 {
            get {
                return this.CodigoPostal2Field;
            }
            set {
                if ((this.CodigoPostal2Field.Equals(value) != true)) {
                    this.CodigoPostal2Field = value;
                    this.RaisePropertyChanged("CodigoPostal2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Concelho {
            get {
                return this.ConcelhoField;
            }
            set {
                if ((object.ReferenceEquals(this.ConcelhoField, value) != true)) {
                    this.ConcelhoField = value;
                    this.RaisePropertyChanged("Concelho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfrontacaoNascente {
            get {
                return this.ConfrontacaoNascenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfrontacaoNascenteField, value) != true)) {
                    this.ConfrontacaoNascenteField = value;
                    this.RaisePropertyChanged("ConfrontacaoNascente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfrontacaoNorte {
            get {
                return this.ConfrontacaoNorteField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfrontacaoNorteField, value) != true)) {
                    this.ConfrontacaoNorteField = value;
                    this.RaisePropertyChanged("ConfrontacaoNorte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfrontacaoPoente {
            get {
                return this.ConfrontacaoPoenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfrontacaoPoenteField, value) != true)) {
                    this.ConfrontacaoPoenteField = value;
                    this.RaisePropertyChanged("ConfrontacaoPoente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfrontacaoSul {
            get {
                return this.ConfrontacaoSulField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfrontacaoSulField, value) != true)) {
                    this.ConfrontacaoSulField = value;
                    this.RaisePropertyChanged("ConfrontacaoSul");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV ConservatoriaRegistoPredial {
            get {
                return this.ConservatoriaRegistoPredialField;
            }
            set {
                if ((object.ReferenceEquals(this.ConservatoriaRegistoPredialField, value) != true)) {
                    this.ConservatoriaRegistoPredialField = value;
                    this.RaisePropertyChanged("ConservatoriaRegistoPredial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Distrito {
            get {
                return this.DistritoField;
            }
            set {
                if ((object.ReferenceEquals(this.DistritoField, value) != true)) {
                    this.DistritoField = value;
                    this.RaisePropertyChanged("Distrito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV EstadoConservacaoImovel {
            get {
                return this.EstadoConservacaoImovelField;
            }
            set {
                if ((object.ReferenceEquals(this.EstadoConservacaoImovelField, value) != true)) {
                    this.EstadoConservacaoImovelField = value;
                    this.RaisePropertyChanged("EstadoConservacaoImovel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extensao {
            get {
                return this.ExtensaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensaoField, value) != true)) {
                    this.ExtensaoField = value;
                    this.RaisePropertyChanged("Extensao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Freguesia {
            get {
                return this.FreguesiaField;
            }
            set {
                if ((object.ReferenceEquals(this.FreguesiaField, value) != true)) {
                    this.FreguesiaField = value;
                    this.RaisePropertyChanged("Freguesia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImovelID {
            get {
                return this.ImovelIDField;
            }
            set {
                if ((this.ImovelIDField.Equals(value) != true)) {
                    this.ImovelIDField = value;
                    this.RaisePropertyChanged("ImovelID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InscricaoFinancas {
            get {
                return this.InscricaoFinancasField;
            }
            set {
                if ((this.InscricaoFinancasField.Equals(value) != true)) {
                    this.InscricaoFinancasField = value;
                    this.RaisePropertyChanged("InscricaoFinancas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lado {
            get {
                return this.LadoField;
            }
            set {
                if ((object.ReferenceEquals(this.LadoField, value) != true)) {
                    this.LadoField = value;
                    this.RaisePropertyChanged("Lado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LetraFraccao {
            get {
                return this.LetraFraccaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LetraFraccaoField, value) != true)) {
                    this.LetraFraccaoField = value;
                    this.RaisePropertyChanged("LetraFraccao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Localidade {
            get {
                return this.LocalidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalidadeField, value) != true)) {
                    this.LocalidadeField = value;
                    this.RaisePropertyChanged("Localidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalidadePostal {
            get {
                return this.LocalidadePostalField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalidadePostalField, value) != true)) {
                    this.LocalidadePostalField = value;
                    this.RaisePropertyChanged("LocalidadePostal");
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
        public string NumCertidaoOnline {
            get {
                return this.NumCertidaoOnlineField;
            }
            set {
                if ((object.ReferenceEquals(this.NumCertidaoOnlineField, value) != true)) {
                    this.NumCertidaoOnlineField = value;
                    this.RaisePropertyChanged("NumCertidaoOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumConsultaCTO {
            get {
                return this.NumConsultaCTOField;
            }
            set {
                if ((object.ReferenceEquals(this.NumConsultaCTOField, value) != true)) {
                    this.NumConsultaCTOField = value;
                    this.RaisePropertyChanged("NumConsultaCTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDescricaoCRP {
            get {
                return this.NumDescricaoCRPField;
            }
            set {
                if ((object.ReferenceEquals(this.NumDescricaoCRPField, value) != true)) {
                    this.NumDescricaoCRPField = value;
                    this.RaisePropertyChanged("NumDescricaoCRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero {
            get {
                return this.NumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroField, value) != true)) {
                    this.NumeroField = value;
                    this.RaisePropertyChanged("Numero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Pais {
            get {
                return this.PaisField;
            }
            set {
                if ((object.ReferenceEquals(this.PaisField, value) != true)) {
                    this.PaisField = value;
                    this.RaisePropertyChanged("Pais");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoImovel {
            get {
                return this.SubTipoImovelField;
            }
            set {
                if ((object.ReferenceEquals(this.SubTipoImovelField, value) != true)) {
                    this.SubTipoImovelField = value;
                    this.RaisePropertyChanged("SubTipoImovel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.ShortDescSV TipoAlvo {
            get {
                return this.TipoAlvoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAlvoField, value) != true)) {
                    this.TipoAlvoField = value;
                    this.RaisePropertyChanged("TipoAlvo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoImovel {
            get {
                return this.TipoImovelField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoImovelField, value) != true)) {
                    this.TipoImovelField = value;
                    this.RaisePropertyChanged("TipoImovel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoMatriz {
            get {
                return this.TipoMatrizField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoMatrizField, value) != true)) {
                    this.TipoMatrizField = value;
                    this.RaisePropertyChanged("TipoMatriz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV Tipologia {
            get {
                return this.TipologiaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipologiaField, value) != true)) {
                    this.TipologiaField = value;
                    this.RaisePropertyChanged("Tipologia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstFicheiroCTO {
            get {
                return this.lstFicheiroCTOField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFicheiroCTOField, value) != true)) {
                    this.lstFicheiroCTOField = value;
                    this.RaisePropertyChanged("lstFicheiroCTO");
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
namespace ELDEREL.Shared.wsGARLATOR {
    using System.Runtime.Serialization;
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVImovelExtraItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public partial class PedidoSVImovelExtraItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumCertidaoOnlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumConsultaCTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SequencialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoImovelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstFicheiroCTOField;
        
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
        public string NumCertidaoOnline {
            get {
                return this.NumCertidaoOnlineField;
            }
            set {
                if ((object.ReferenceEquals(this.NumCertidaoOnlineField, value) != true)) {
                    this.NumCertidaoOnlineField = value;
                    this.RaisePropertyChanged("NumCertidaoOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumConsultaCTO {
            get {
                return this.NumConsultaCTOField;
            }
            set {
                if ((object.ReferenceEquals(this.NumConsultaCTOField, value) != true)) {
                    this.NumConsultaCTOField = value;
                    this.RaisePropertyChanged("NumConsultaCTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequencial {
            get {
                return this.SequencialField;
            }
            set {
                if ((this.SequencialField.Equals(value) != true)) {
                    this.SequencialField = value;
                    this.RaisePropertyChanged("Sequencial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoImovel {
            get {
                return this.SubTipoImovelField;
            }
            set {
                if ((object.ReferenceEquals(this.SubTipoImovelField, value) != true)) {
                    this.SubTipoImovelField = value;
                    this.RaisePropertyChanged("SubTipoImovel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstFicheiroCTO {
            get {
                return this.lstFicheiroCTOField;
            }
            set {
                if ((object.ReferenceEquals(this.lstFicheiroCTOField, value) != true)) {
                    this.lstFicheiroCTOField = value;
                    this.RaisePropertyChanged("lstFicheiroCTO");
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
namespace ELDEREL.Shared.wsGARLATOR {
    using System.Runtime.Serialization;
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVInterlocutorItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public partial class PedidoSVInterlocutorItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Conservatoria_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MoradaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeContactoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.ShortDescSV TipoInterlocutorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVInterlocutorContactoItem> lstContactoField;
        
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
        public System.Nullable<int> Conservatoria_ID {
            get {
                return this.Conservatoria_IDField;
            }
            set {
                if ((this.Conservatoria_IDField.Equals(value) != true)) {
                    this.Conservatoria_IDField = value;
                    this.RaisePropertyChanged("Conservatoria_ID");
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
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeContacto {
            get {
                return this.NomeContactoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeContactoField, value) != true)) {
                    this.NomeContactoField = value;
                    this.RaisePropertyChanged("NomeContacto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.ShortDescSV TipoInterlocutor {
            get {
                return this.TipoInterlocutorField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoInterlocutorField, value) != true)) {
                    this.TipoInterlocutorField = value;
                    this.RaisePropertyChanged("TipoInterlocutor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVInterlocutorContactoItem> lstContacto {
            get {
                return this.lstContactoField;
            }
            set {
                if ((object.ReferenceEquals(this.lstContactoField, value) != true)) {
                    this.lstContactoField = value;
                    this.RaisePropertyChanged("lstContacto");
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
