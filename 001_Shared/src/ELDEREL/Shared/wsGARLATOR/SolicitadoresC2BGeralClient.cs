namespace ELDEREL.Shared.wsGARLATOR {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>, ISolicitadoresC2BGeral {
        
        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginProcessoConcluidoSVInserirDelegate;
        
        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndProcessoConcluidoSVInserirDelegate;

        private System.Threading.SendOrPostCallback onProcessoConcluidoSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate;

        private System.Threading.SendOrPostCallback onAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginRegistoProvisorioSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndRegistoProvisorioSVInserirDelegate;

        private System.Threading.SendOrPostCallback onRegistoProvisorioSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginConservatoriaSVConsultarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndConservatoriaSVConsultarDelegate;

        private System.Threading.SendOrPostCallback onConservatoriaSVConsultarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVPosicaoIntegradaDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVPosicaoIntegradaDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVPosicaoIntegradaCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVConsultarListaDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVConsultarListaDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVConsultarListaCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVConsultarDetalheDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVConsultarDetalheDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVConsultarDetalheCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoAutorizacaoSVAdjudicarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoAutorizacaoSVAdjudicarDelegate;

        private System.Threading.SendOrPostCallback onPedidoAutorizacaoSVAdjudicarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoContactoSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoContactoSVInserirDelegate;

        private System.Threading.SendOrPostCallback onPedidoContactoSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoContratoSVAgendarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoContratoSVAgendarDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoContratoSVAgendarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoContratoSVConfirmarAgendamentoDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoContratoSVConfirmarRealizacaoDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoEscrituraSVAgendarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoEscrituraSVAgendarDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoEscrituraSVAgendarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoEscrituraSVConfirmarAgendamentoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoEscrituraSVConfirmarAgendamentoDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoEscrituraSVConfirmarAgendamentoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginMarcacaoEscrituraSVConfirmarRealizacaoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndMarcacaoEscrituraSVConfirmarRealizacaoDelegate;

        private System.Threading.SendOrPostCallback onMarcacaoEscrituraSVConfirmarRealizacaoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate;

        private System.Threading.SendOrPostCallback onPedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoChequeSVConsultarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoChequeSVConsultarDelegate;

        private System.Threading.SendOrPostCallback onPedidoChequeSVConsultarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoChequeSVConfirmarLevantamentoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoChequeSVConfirmarLevantamentoDelegate;

        private System.Threading.SendOrPostCallback onPedidoChequeSVConfirmarLevantamentoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoChequeSVDevolverDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoChequeSVDevolverDelegate;

        private System.Threading.SendOrPostCallback onPedidoChequeSVDevolverCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginOrgaoSVConsultarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndOrgaoSVConsultarDelegate;

        private System.Threading.SendOrPostCallback onOrgaoSVConsultarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginSubTipoDocumentoSVConsultarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndSubTipoDocumentoSVConsultarDelegate;

        private System.Threading.SendOrPostCallback onSubTipoDocumentoSVConsultarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginColaboradorSVConsultarDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndColaboradorSVConsultarDelegate;

        private System.Threading.SendOrPostCallback onColaboradorSVConsultarCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoDespesaSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoDespesaSVInserirDelegate;

        private System.Threading.SendOrPostCallback onPedidoDespesaSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginDocumentacaoSVUploadDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndDocumentacaoSVUploadDelegate;

        private System.Threading.SendOrPostCallback onDocumentacaoSVUploadCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginEntregaDocumentacaoSVIndicarRecebidosDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndEntregaDocumentacaoSVIndicarRecebidosDelegate;

        private System.Threading.SendOrPostCallback onEntregaDocumentacaoSVIndicarRecebidosCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVListarActividadesEmCursoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVListarActividadesEmCursoDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVListarActividadesEmCursoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVListarActividadesRealizadasDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVListarActividadesRealizadasDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVListarActividadesRealizadasCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoAtribuicaoSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoAtribuicaoSVInserirDelegate;

        private System.Threading.SendOrPostCallback onPedidoAtribuicaoSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoApoioSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoApoioSVInserirDelegate;

        private System.Threading.SendOrPostCallback onPedidoApoioSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVListarFicheirosDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVListarFicheirosDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVListarFicheirosCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPedidoSVListarDocumentosDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPedidoSVListarDocumentosDelegate;

        private System.Threading.SendOrPostCallback onPedidoSVListarDocumentosCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPacoSVPesquisarOrdensPagamentoDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPacoSVPesquisarOrdensPagamentoDelegate;

        private System.Threading.SendOrPostCallback onPacoSVPesquisarOrdensPagamentoCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPacoSVPesquisarFacturasDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPacoSVPesquisarFacturasDelegate;

        private System.Threading.SendOrPostCallback onPacoSVPesquisarFacturasCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginPacoSVRegistarFacturasDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndPacoSVRegistarFacturasDelegate;

        private System.Threading.SendOrPostCallback onPacoSVRegistarFacturasCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginCopiaContratoCertidaoTeorSVInserirDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndCopiaContratoCertidaoTeorSVInserirDelegate;

        private System.Threading.SendOrPostCallback onCopiaContratoCertidaoTeorSVInserirCompletedDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate onBeginFicheiroSVConsultarFicheiroDelegate;

        private System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate onEndFicheiroSVConsultarFicheiroDelegate;

        private System.Threading.SendOrPostCallback onFicheiroSVConsultarFicheiroCompletedDelegate;

        public SolicitadoresC2BGeralClient() {
        }
        
        public SolicitadoresC2BGeralClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SolicitadoresC2BGeralClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SolicitadoresC2BGeralClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SolicitadoresC2BGeralClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<ProcessoConcluidoSVInserirCompletedEventArgs> ProcessoConcluidoSVInserirCompleted;

        public event System.EventHandler<AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedEventArgs> AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompleted;

        public event System.EventHandler<RegistoProvisorioSVInserirCompletedEventArgs> RegistoProvisorioSVInserirCompleted;

        public event System.EventHandler<ConservatoriaSVConsultarCompletedEventArgs> ConservatoriaSVConsultarCompleted;

        public event System.EventHandler<PedidoSVPosicaoIntegradaCompletedEventArgs> PedidoSVPosicaoIntegradaCompleted;

        public event System.EventHandler<PedidoSVConsultarListaCompletedEventArgs> PedidoSVConsultarListaCompleted;

        public event System.EventHandler<PedidoSVConsultarDetalheCompletedEventArgs> PedidoSVConsultarDetalheCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoAutorizacaoSVAdjudicar for concluída.
        /// </summary>
        public event System.EventHandler<PedidoAutorizacaoSVAdjudicarCompletedEventArgs> PedidoAutorizacaoSVAdjudicarCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoContactoSVInserir for concluída.
        /// </summary>
        public event System.EventHandler<PedidoContactoSVInserirCompletedEventArgs> PedidoContactoSVInserirCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoContratoSVAgendar for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoContratoSVAgendarCompletedEventArgs> MarcacaoContratoSVAgendarCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoContratoSVConfirmarAgendamento for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoContratoSVConfirmarAgendamentoCompletedEventArgs> MarcacaoContratoSVConfirmarAgendamentoCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoContratoSVConfirmarRealizacao for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoContratoSVConfirmarRealizacaoCompletedEventArgs> MarcacaoContratoSVConfirmarRealizacaoCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoEscrituraSVAgendar for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoEscrituraSVAgendarCompletedEventArgs> MarcacaoEscrituraSVAgendarCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoEscrituraSVConfirmarAgendamento for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoEscrituraSVConfirmarAgendamentoCompletedEventArgs> MarcacaoEscrituraSVConfirmarAgendamentoCompleted;

        /// <summary>
        /// Ocorre quando a operação MarcacaoEscrituraSVConfirmarRealizacao for concluída.
        /// </summary>
        public event System.EventHandler<MarcacaoEscrituraSVConfirmarRealizacaoCompletedEventArgs> MarcacaoEscrituraSVConfirmarRealizacaoCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoChequeSVConfirmarDisponibilizacaoCapital for concluída.
        /// </summary>
        public event System.EventHandler<PedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedEventArgs> PedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoChequeSVConsultar for concluída.
        /// </summary>
        public event System.EventHandler<PedidoChequeSVConsultarCompletedEventArgs> PedidoChequeSVConsultarCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoChequeSVConfirmarLevantamento for concluída.
        /// </summary>
        public event System.EventHandler<PedidoChequeSVConfirmarLevantamentoCompletedEventArgs> PedidoChequeSVConfirmarLevantamentoCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoChequeSVDevolver for concluída.
        /// </summary>
        public event System.EventHandler<PedidoChequeSVDevolverCompletedEventArgs> PedidoChequeSVDevolverCompleted;

        /// <summary>
        /// Ocorre quando a operação OrgaoSVConsultar for concluída.
        /// </summary>
        public event System.EventHandler<OrgaoSVConsultarCompletedEventArgs> OrgaoSVConsultarCompleted;

        /// <summary>
        /// Ocorre quando a operação SubTipoDocumentoSVConsultar for concluída.
        /// </summary>
        public event System.EventHandler<SubTipoDocumentoSVConsultarCompletedEventArgs> SubTipoDocumentoSVConsultarCompleted;

        /// <summary>
        /// Ocorre quando a operação ColaboradorSVConsultar for concluída.
        /// </summary>
        public event System.EventHandler<ColaboradorSVConsultarCompletedEventArgs> ColaboradorSVConsultarCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoDespesaSVInserir for concluída.
        /// </summary>
        public event System.EventHandler<PedidoDespesaSVInserirCompletedEventArgs> PedidoDespesaSVInserirCompleted;

        /// <summary>
        /// Ocorre quando a operação DocumentacaoSVUpload for concluída.
        /// </summary>
        public event System.EventHandler<DocumentacaoSVUploadCompletedEventArgs> DocumentacaoSVUploadCompleted;

        /// <summary>
        /// Ocorre quando a operação EntregaDocumentacaoSVIndicarRecebidos for concluída.
        /// </summary>
        public event System.EventHandler<EntregaDocumentacaoSVIndicarRecebidosCompletedEventArgs> EntregaDocumentacaoSVIndicarRecebidosCompleted;

        /// <summary>
        /// Ocorre quando a operação PedidoSVListarActividadesEmCurso for concluída.
        /// </summary>
        public event System.EventHandler<PedidoSVListarActividadesEmCursoCompletedEventArgs> PedidoSVListarActividadesEmCursoCompleted;

        public event System.EventHandler<PedidoSVListarActividadesRealizadasCompletedEventArgs> PedidoSVListarActividadesRealizadasCompleted;

        public event System.EventHandler<PedidoAtribuicaoSVInserirCompletedEventArgs> PedidoAtribuicaoSVInserirCompleted;

        public event System.EventHandler<PedidoApoioSVInserirCompletedEventArgs> PedidoApoioSVInserirCompleted;

        public event System.EventHandler<PedidoSVListarFicheirosCompletedEventArgs> PedidoSVListarFicheirosCompleted;

        public event System.EventHandler<PedidoSVListarDocumentosCompletedEventArgs> PedidoSVListarDocumentosCompleted;

        public event System.EventHandler<PacoSVPesquisarOrdensPagamentoCompletedEventArgs> PacoSVPesquisarOrdensPagamentoCompleted;

        public event System.EventHandler<PacoSVPesquisarFacturasCompletedEventArgs> PacoSVPesquisarFacturasCompleted;

        public event System.EventHandler<PacoSVRegistarFacturasCompletedEventArgs> PacoSVRegistarFacturasCompleted;

        public event System.EventHandler<CopiaContratoCertidaoTeorSVInserirCompletedEventArgs> CopiaContratoCertidaoTeorSVInserirCompleted;

        public event System.EventHandler<FicheiroSVConsultarFicheiroCompletedEventArgs> FicheiroSVConsultarFicheiroCompleted;
    }
}
