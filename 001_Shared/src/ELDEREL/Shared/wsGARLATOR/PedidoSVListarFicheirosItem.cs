#pragma warning disable 1591

namespace ELDEREL.Shared.wsGARLATOR {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarFicheirosItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public partial class PedidoSVListarFicheirosItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.SituacaoOptions CodSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtensaoFicheiroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FicheiroIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoOrigemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VersaoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Canal {
            get {
                return this.CanalField;
            }
            set {
                if ((object.ReferenceEquals(this.CanalField, value) != true)) {
                    this.CanalField = value;
                    this.RaisePropertyChanged("Canal");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.SituacaoOptions CodSituacao {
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtensaoFicheiro {
            get {
                return this.ExtensaoFicheiroField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensaoFicheiroField, value) != true)) {
                    this.ExtensaoFicheiroField = value;
                    this.RaisePropertyChanged("ExtensaoFicheiro");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoDocumento {
            get {
                return this.SubTipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.SubTipoDocumentoField, value) != true)) {
                    this.SubTipoDocumentoField = value;
                    this.RaisePropertyChanged("SubTipoDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoOrigem {
            get {
                return this.TipoOrigemField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoOrigemField, value) != true)) {
                    this.TipoOrigemField = value;
                    this.RaisePropertyChanged("TipoOrigem");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Versao {
            get {
                return this.VersaoField;
            }
            set {
                if ((this.VersaoField.Equals(value) != true)) {
                    this.VersaoField = value;
                    this.RaisePropertyChanged("Versao");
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

#pragma warning restore 1591
