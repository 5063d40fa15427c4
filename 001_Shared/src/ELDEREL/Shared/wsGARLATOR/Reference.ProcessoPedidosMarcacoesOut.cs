namespace ELDEREL.Shared.wsGARLATOR {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Classe que representa os resultados das invocações aos métodos do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SOLResultSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.DataGlobal" +
        "")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarListaOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarDetalheOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoAutorizacaoSVAdjudicarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoContactoSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoContratoSVAgendarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoContratoSVConfirmarAgendamentoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoContratoSVConfirmarRealizacaoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVAgendarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarAgendamentoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarRealizacaoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarDisponibilizacaoCapitalOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.SubTipoDocumentoSVConsultarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.ColaboradorSVConsultarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.CopiaContratoCertidaoTeorSVInserirOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.FicheiroSVConsultarFicheiroOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.FacturaSVPesquisarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.FacturaSVRegistarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarLevantamentoOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConsultarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVDevolverOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.OrgaoSVConsultarOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut))]
    public class SOLResultSV : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.SOLErrorSV> ErrorsField;

        public SOLResultSV() {
        }
        
        /// <summary>
        /// Contém o objecto que possibilita a criação de um DataContract versionado.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.SOLErrorSV> Errors {
            get {
                return this.ErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorsField, value) != true)) {
                    this.ErrorsField = value;
                    this.RaisePropertyChanged("Errors");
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
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "RegistoProvisorioSVInserir" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistoProvisorioSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class RegistoProvisorioSVInserirOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "ConservatoriaSVConsultar" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConservatoriaSVConsultarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class ConservatoriaSVConsultarOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.ConservatoriaSVItem NextRecordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.ConservatoriaSVItem> lstConservatoriasField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.ConservatoriaSVItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.ConservatoriaSVItem> lstConservatorias {
            get {
                return this.lstConservatoriasField;
            }
            set {
                if ((object.ReferenceEquals(this.lstConservatoriasField, value) != true)) {
                    this.lstConservatoriasField = value;
                    this.RaisePropertyChanged("lstConservatorias");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoSVPosicaoIntegrada" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVPosicaoIntegradaOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoSVPosicaoIntegradaOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstPedidosDetalheAlteradoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstPedidosNovosAtribuidosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstPedidosTransitadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<long> lstPedidosValidadosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataProcessamento {
            get {
                return this.DataProcessamentoField;
            }
            set {
                if ((this.DataProcessamentoField.Equals(value) != true)) {
                    this.DataProcessamentoField = value;
                    this.RaisePropertyChanged("DataProcessamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstPedidosDetalheAlterado {
            get {
                return this.lstPedidosDetalheAlteradoField;
            }
            set {
                if ((object.ReferenceEquals(this.lstPedidosDetalheAlteradoField, value) != true)) {
                    this.lstPedidosDetalheAlteradoField = value;
                    this.RaisePropertyChanged("lstPedidosDetalheAlterado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstPedidosNovosAtribuidos {
            get {
                return this.lstPedidosNovosAtribuidosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstPedidosNovosAtribuidosField, value) != true)) {
                    this.lstPedidosNovosAtribuidosField = value;
                    this.RaisePropertyChanged("lstPedidosNovosAtribuidos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstPedidosTransitados {
            get {
                return this.lstPedidosTransitadosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstPedidosTransitadosField, value) != true)) {
                    this.lstPedidosTransitadosField = value;
                    this.RaisePropertyChanged("lstPedidosTransitados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<long> lstPedidosValidados {
            get {
                return this.lstPedidosValidadosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstPedidosValidadosField, value) != true)) {
                    this.lstPedidosValidadosField = value;
                    this.RaisePropertyChanged("lstPedidosValidados");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoSVConsultarLista" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVConsultarListaOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoSVConsultarListaOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarListaItem NextRecordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarListaItem> lstPedidosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarListaItem NextRecord {
            get {
                return this.NextRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.NextRecordField, value) != true)) {
                    this.NextRecordField = value;
                    this.RaisePropertyChanged("NextRecord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarListaItem> lstPedidos {
            get {
                return this.lstPedidosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstPedidosField, value) != true)) {
                    this.lstPedidosField = value;
                    this.RaisePropertyChanged("lstPedidos");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoSVConsultarDetalhe" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoSVConsultarDetalheOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoSVConsultarDetalheOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarDetalheItem ItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVConsultarDetalheItem Item {
            get {
                return this.ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemField, value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoAutorizacaoSVAdjudicar" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoAutorizacaoSVAdjudicarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoAutorizacaoSVAdjudicarOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoContactoSVInserir" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoContactoSVInserirOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoContactoSVInserirOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoContratoSVAgendar" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoContratoSVAgendarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoContratoSVAgendarOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoContratoSVConfirmarAgendamento" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoContratoSVConfirmarAgendamentoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoContratoSVConfirmarAgendamentoOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoContratoSVConfirmarRealizacao" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoContratoSVConfirmarRealizacaoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoContratoSVConfirmarRealizacaoOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoEscrituraSVAgendar" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVAgendarOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoEscrituraSVAgendarOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoEscrituraSVConfirmarAgendamento" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVConfirmarAgendamentoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoEscrituraSVConfirmarAgendamentoOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "MarcacaoEscrituraSVConfirmarRealizacao" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarcacaoEscrituraSVConfirmarRealizacaoOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class MarcacaoEscrituraSVConfirmarRealizacaoOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
    
    /// <summary>
    /// Classe que representa os resultados da invocação ao método "PedidoChequeSVConfirmarDisponibilizacaoCapital" do Serviço Técnico do C2B.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PedidoChequeSVConfirmarDisponibilizacaoCapitalOut", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.Data")]
    [System.SerializableAttribute()]
    public class PedidoChequeSVConfirmarDisponibilizacaoCapitalOut : ELDEREL.Shared.wsGARLATOR.SOLResultSV {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PedidoEvolucaoActividadeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PedidoEvolucaoActividadeID {
            get {
                return this.PedidoEvolucaoActividadeIDField;
            }
            set {
                if ((this.PedidoEvolucaoActividadeIDField.Equals(value) != true)) {
                    this.PedidoEvolucaoActividadeIDField = value;
                    this.RaisePropertyChanged("PedidoEvolucaoActividadeID");
                }
            }
        }
    }
}
