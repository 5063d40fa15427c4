#pragma warning disable 1591

namespace ELDEREL.Shared.wsGARLATOR {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SOLInputSV", Namespace="http://schemas.datacontract.org/2004/07/BancoGARLATOR.Solicitadores.Srv.C2B.DataGl" +
        "obal")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcessoConcluidoSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegistoProvisorioSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConservatoriaSVConsultarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVPosicaoIntegradaIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVConsultarListaIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVConsultarDetalheIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoAutorizacaoSVAdjudicarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoContactoSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoContratoSVAgendarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoContratoSVConfirmarAgendamentoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoContratoSVConfirmarRealizacaoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoEscrituraSVAgendarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoEscrituraSVConfirmarAgendamentoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarcacaoEscrituraSVConfirmarRealizacaoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoChequeSVConsultarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoChequeSVConfirmarLevantamentoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoChequeSVDevolverIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrgaoSVConsultarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubTipoDocumentoSVConsultarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ColaboradorSVConsultarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoDespesaSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentacaoSVUploadIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntregaDocumentacaoSVIndicarRecebidosIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVListarActividadesEmCursoIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVListarActividadesRealizadasIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoAtribuicaoSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoApoioSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVListarFicheirosIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PedidoSVListarDocumentosIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrdemPagamentoSVPesquisarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacturaSVPesquisarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacturaSVRegistarIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopiaContratoCertidaoTeorSVInserirIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FicheiroSVConsultarFicheiroIn))]
    public class SOLInputSV : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedField = this.PropertyChangedField;
                do {
                    handler2 = PropertyChangedField;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    PropertyChangedField = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, handler3, handler2);
                }
                while ((PropertyChangedField != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedField = this.PropertyChangedField;
                do {
                    handler2 = PropertyChangedField;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    PropertyChangedField = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, handler3, handler2);
                }
                while ((PropertyChangedField != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
