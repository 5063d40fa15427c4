namespace ELDEREL.Shared.wsGARLATOR {
    using System;
    
    
    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>, ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral {
        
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
    }
}
