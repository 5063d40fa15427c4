#pragma warning disable 1591

namespace ELDEREL.Shared.wsGARLATOR {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVListarDocumentosItem", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    public partial class PedidoSVListarDocumentosItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DocumentoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EntregaConfirmadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExtraRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV SubTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.NumericDescSV TipoOrigemField;
        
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
        public long DocumentoID {
            get {
                return this.DocumentoIDField;
            }
            set {
                if ((this.DocumentoIDField.Equals(value) != true)) {
                    this.DocumentoIDField = value;
                    this.RaisePropertyChanged("DocumentoID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EntregaConfirmada {
            get {
                return this.EntregaConfirmadaField;
            }
            set {
                if ((this.EntregaConfirmadaField.Equals(value) != true)) {
                    this.EntregaConfirmadaField = value;
                    this.RaisePropertyChanged("EntregaConfirmada");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ExtraRecebido {
            get {
                return this.ExtraRecebidoField;
            }
            set {
                if ((this.ExtraRecebidoField.Equals(value) != true)) {
                    this.ExtraRecebidoField = value;
                    this.RaisePropertyChanged("ExtraRecebido");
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
