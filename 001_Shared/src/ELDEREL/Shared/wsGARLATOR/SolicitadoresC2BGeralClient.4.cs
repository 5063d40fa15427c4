namespace ELDEREL.Shared.wsGARLATOR {
    using System.ServiceModel;
    
    ///<summary>
	/// Proxy para o cliente do serviço de Sistemas Externos na GARLATORAppWeb
	/// </summary>
    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>, ISolicitadoresC2BGeral {
        /// <summary>
        /// Runs on the SynchronizationContext captured when PedidoSVPosicaoIntegradaAsync was
        /// called, so handlers run on the caller's thread, such as a UI thread. When no handler is
        /// attached, the completed result is dropped, and any error in it is never rethrown.
        /// </summary>
        private void OnPedidoSVPosicaoIntegradaCompleted(object state) {
            if ((this.PedidoSVPosicaoIntegradaCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase.InvokeAsync.
                // Results holds the array from the matching OnEnd method, which has one element.
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through as they are. Reading the
                // result from the typed args when Error is set throws, so handlers must check
                // Error first.
                this.PedidoSVPosicaoIntegradaCompleted(this, new PedidoSVPosicaoIntegradaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState means two calls in flight can't be told apart in the completed handler.
        /// Pass a distinct userState when several may overlap.
        /// </summary>
        public void PedidoSVPosicaoIntegradaAsync(PedidoSVPosicaoIntegradaIn objIn) {
            this.PedidoSVPosicaoIntegradaAsync(objIn, null);
        }
        
        /// <summary>
        /// The three delegates are created once and kept in fields, so repeated calls reuse them.
        /// Only the first null check per field ever allocates.
        /// </summary>
        public void PedidoSVPosicaoIntegradaAsync(PedidoSVPosicaoIntegradaIn objIn, object userState) {
            if ((this.onBeginPedidoSVPosicaoIntegradaDelegate == null)) {
                this.onBeginPedidoSVPosicaoIntegradaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVPosicaoIntegrada);
            }
            if ((this.onEndPedidoSVPosicaoIntegradaDelegate == null)) {
                this.onEndPedidoSVPosicaoIntegradaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVPosicaoIntegrada);
            }
            if ((this.onPedidoSVPosicaoIntegradaCompletedDelegate == null)) {
                this.onPedidoSVPosicaoIntegradaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVPosicaoIntegradaCompleted);
            }
            // The request goes in as a one-element object array. The OnBegin method reads it back
            // from index 0, so the order and count here must match that method.
            base.InvokeAsync(this.onBeginPedidoSVPosicaoIntegradaDelegate, new object[] {
                        objIn}, this.onEndPedidoSVPosicaoIntegradaDelegate, this.onPedidoSVPosicaoIntegradaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is a blocking call on the shared channel. Faults and communication errors surface
        /// here as exceptions, not as a null result.
        /// </summary>
        public PedidoSVConsultarListaOut PedidoSVConsultarLista(PedidoSVConsultarListaIn objIn) {
            return base.Channel.PedidoSVConsultarLista(objIn);
        }
        
        /// <summary>
        /// Hidden from normal IntelliSense. The event-based Async methods are the intended surface,
        /// and this pair exists to feed them through OnBegin and OnEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVConsultarLista(PedidoSVConsultarListaIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVConsultarLista(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoSVConsultarListaOut EndPedidoSVConsultarLista(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVConsultarLista(result);
        }
        
        /// <summary>
        /// Adapts ClientBase's object-array calling form to the typed Begin method. The cast fails
        /// if the Async method packs a different type or order into inValues.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVConsultarLista(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoSVConsultarListaIn objIn = ((PedidoSVConsultarListaIn)(inValues[0]));
            return this.BeginPedidoSVConsultarLista(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single typed result so ClientBase can hand it back as e.Results. The event
        /// args read it back from index 0.
        /// </summary>
        private object[] OnEndPedidoSVConsultarLista(System.IAsyncResult result) {
            PedidoSVConsultarListaOut retVal = this.EndPedidoSVConsultarLista(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The same completion pattern as the other operations. It runs on the captured context,
        /// and without a handler the result and any error are discarded.
        /// </summary>
        private void OnPedidoSVConsultarListaCompleted(object state) {
            if ((this.PedidoSVConsultarListaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVConsultarListaCompleted(this, new PedidoSVConsultarListaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoSVConsultarListaAsync(PedidoSVConsultarListaIn objIn) {
            this.PedidoSVConsultarListaAsync(objIn, null);
        }
        
        /// <summary>
        /// The delegate fields are checked and filled without a lock. Concurrent first calls may
        /// each create a delegate, and the last write wins. Each delegate is equivalent, so the
        /// outcome does not change.
        /// </summary>
        public void PedidoSVConsultarListaAsync(PedidoSVConsultarListaIn objIn, object userState) {
            if ((this.onBeginPedidoSVConsultarListaDelegate == null)) {
                this.onBeginPedidoSVConsultarListaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVConsultarLista);
            }
            if ((this.onEndPedidoSVConsultarListaDelegate == null)) {
                this.onEndPedidoSVConsultarListaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVConsultarLista);
            }
            if ((this.onPedidoSVConsultarListaCompletedDelegate == null)) {
                this.onPedidoSVConsultarListaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVConsultarListaCompleted);
            }
            // userState travels unchanged to the completed event's UserState. It is how a caller
            // matches a result to its request.
            base.InvokeAsync(this.onBeginPedidoSVConsultarListaDelegate, new object[] {
                        objIn}, this.onEndPedidoSVConsultarListaDelegate, this.onPedidoSVConsultarListaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous detail lookup. It blocks the calling thread until the service replies or the
        /// binding timeout elapses.
        /// </summary>
        public PedidoSVConsultarDetalheOut PedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn) {
            return base.Channel.PedidoSVConsultarDetalhe(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVConsultarDetalhe(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoSVConsultarDetalheOut EndPedidoSVConsultarDetalhe(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVConsultarDetalhe(result);
        }
        
        /// <summary>
        /// inValues always has exactly one element here, because PedidoSVConsultarDetalheAsync
        /// builds it that way.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVConsultarDetalhe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoSVConsultarDetalheIn objIn = ((PedidoSVConsultarDetalheIn)(inValues[0]));
            return this.BeginPedidoSVConsultarDetalhe(objIn, callback, asyncState);
        }
        
        private object[] OnEndPedidoSVConsultarDetalhe(System.IAsyncResult result) {
            PedidoSVConsultarDetalheOut retVal = this.EndPedidoSVConsultarDetalhe(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args wrap e.Results. Reading the result when e.Error is non-null throws
        /// instead of returning null.
        /// </summary>
        private void OnPedidoSVConsultarDetalheCompleted(object state) {
            if ((this.PedidoSVConsultarDetalheCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVConsultarDetalheCompleted(this, new PedidoSVConsultarDetalheCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoSVConsultarDetalheAsync(PedidoSVConsultarDetalheIn objIn) {
            this.PedidoSVConsultarDetalheAsync(objIn, null);
        }
        
        /// <summary>
        /// Lazily binds the three delegates, then hands off to ClientBase.InvokeAsync. That
        /// captures the current synchronization context before the call starts.
        /// </summary>
        public void PedidoSVConsultarDetalheAsync(PedidoSVConsultarDetalheIn objIn, object userState) {
            if ((this.onBeginPedidoSVConsultarDetalheDelegate == null)) {
                this.onBeginPedidoSVConsultarDetalheDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVConsultarDetalhe);
            }
            if ((this.onEndPedidoSVConsultarDetalheDelegate == null)) {
                this.onEndPedidoSVConsultarDetalheDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVConsultarDetalhe);
            }
            if ((this.onPedidoSVConsultarDetalheCompletedDelegate == null)) {
                this.onPedidoSVConsultarDetalheCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVConsultarDetalheCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoSVConsultarDetalheDelegate, new object[] {
                        objIn}, this.onEndPedidoSVConsultarDetalheDelegate, this.onPedidoSVConsultarDetalheCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking request for an award authorisation. Every call sends a new request. This method
        /// does not deduplicate, so a retry after a timeout can reach the service twice.
        /// </summary>
        public PedidoAutorizacaoSVAdjudicarOut PedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn) {
            return base.Channel.PedidoAutorizacaoSVAdjudicar(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoAutorizacaoSVAdjudicar(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoAutorizacaoSVAdjudicarOut EndPedidoAutorizacaoSVAdjudicar(System.IAsyncResult result) {
            return base.Channel.EndPedidoAutorizacaoSVAdjudicar(result);
        }
        
        /// <summary>
        /// Unpacks the single request object that PedidoAutorizacaoSVAdjudicarAsync placed at index
        /// 0.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoAutorizacaoSVAdjudicar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoAutorizacaoSVAdjudicarIn objIn = ((PedidoAutorizacaoSVAdjudicarIn)(inValues[0]));
            return this.BeginPedidoAutorizacaoSVAdjudicar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// The result goes into a one-element array, which is the shape the completed event args
        /// expect.
        /// </summary>
        private object[] OnEndPedidoAutorizacaoSVAdjudicar(System.IAsyncResult result) {
            PedidoAutorizacaoSVAdjudicarOut retVal = this.EndPedidoAutorizacaoSVAdjudicar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context. When no subscriber is attached, the
        /// outcome is lost, including a failure.
        /// </summary>
        private void OnPedidoAutorizacaoSVAdjudicarCompleted(object state) {
            if ((this.PedidoAutorizacaoSVAdjudicarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.PedidoAutorizacaoSVAdjudicarCompleted(this, new PedidoAutorizacaoSVAdjudicarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoAutorizacaoSVAdjudicarAsync(PedidoAutorizacaoSVAdjudicarIn objIn) {
            this.PedidoAutorizacaoSVAdjudicarAsync(objIn, null);
        }
        
        /// <summary>
        /// Each call starts a separate operation. Overlapping calls all raise the same event, told
        /// apart only by userState.
        /// </summary>
        public void PedidoAutorizacaoSVAdjudicarAsync(PedidoAutorizacaoSVAdjudicarIn objIn, object userState) {
            if ((this.onBeginPedidoAutorizacaoSVAdjudicarDelegate == null)) {
                this.onBeginPedidoAutorizacaoSVAdjudicarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoAutorizacaoSVAdjudicar);
            }
            if ((this.onEndPedidoAutorizacaoSVAdjudicarDelegate == null)) {
                this.onEndPedidoAutorizacaoSVAdjudicarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoAutorizacaoSVAdjudicar);
            }
            if ((this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate == null)) {
                this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoAutorizacaoSVAdjudicarCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoAutorizacaoSVAdjudicarDelegate, new object[] {
                        objIn}, this.onEndPedidoAutorizacaoSVAdjudicarDelegate, this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate, userState);
        }

        
        /// <summary>
        /// Blocking insert of a contact record. A repeated call sends a second insert, because this
        /// method keeps no state about earlier calls.
        /// </summary>
        public PedidoContactoSVInserirOut PedidoContactoSVInserir(PedidoContactoSVInserirIn objIn) {
            return base.Channel.PedidoContactoSVInserir(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoContactoSVInserir(PedidoContactoSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoContactoSVInserir(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoContactoSVInserirOut EndPedidoContactoSVInserir(System.IAsyncResult result) {
            return base.Channel.EndPedidoContactoSVInserir(result);
        }
        
        /// <summary>
        /// Index 0 holds the request, as packed by PedidoContactoSVInserirAsync. Changing one side
        /// alone breaks the cast.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoContactoSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoContactoSVInserirIn objIn = ((PedidoContactoSVInserirIn)(inValues[0]));
            return this.BeginPedidoContactoSVInserir(objIn, callback, asyncState);
        }
        
        private object[] OnEndPedidoContactoSVInserir(System.IAsyncResult result) {
            PedidoContactoSVInserirOut retVal = this.EndPedidoContactoSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler check and the raise read the event field twice. A handler removed between
        /// them on another thread can make the raise fail.
        /// </summary>
        private void OnPedidoContactoSVInserirCompleted(object state) {
            if ((this.PedidoContactoSVInserirCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.PedidoContactoSVInserirCompleted(this, new PedidoContactoSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoContactoSVInserirAsync(PedidoContactoSVInserirIn objIn) {
            this.PedidoContactoSVInserirAsync(objIn, null);
        }
        
        /// <summary>
        /// The delegates are cached per client instance, so they live as long as the client.
        /// Disposing or closing the client does not clear them.
        /// </summary>
        public void PedidoContactoSVInserirAsync(PedidoContactoSVInserirIn objIn, object userState) {
            if ((this.onBeginPedidoContactoSVInserirDelegate == null)) {
                this.onBeginPedidoContactoSVInserirDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoContactoSVInserir);
            }
            if ((this.onEndPedidoContactoSVInserirDelegate == null)) {
                this.onEndPedidoContactoSVInserirDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoContactoSVInserir);
            }
            if ((this.onPedidoContactoSVInserirCompletedDelegate == null)) {
                this.onPedidoContactoSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoContactoSVInserirCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoContactoSVInserirDelegate, new object[] {
                        objIn}, this.onEndPedidoContactoSVInserirDelegate, this.onPedidoContactoSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to schedule a contract appointment. The confirmation operations are
        /// separate calls on this client.
        /// </summary>
        public MarcacaoContratoSVAgendarOut MarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn) {
            return base.Channel.MarcacaoContratoSVAgendar(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVAgendar(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVAgendarOut EndMarcacaoContratoSVAgendar(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVAgendar(result);
        }
        
        /// <summary>
        /// Casts the packed request back to MarcacaoContratoSVAgendarIn. The Async overload is the
        /// only place that packs it.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVAgendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVAgendarIn objIn = ((MarcacaoContratoSVAgendarIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVAgendar(objIn, callback, asyncState);
        }
        
        private object[] OnEndMarcacaoContratoSVAgendar(System.IAsyncResult result) {
            MarcacaoContratoSVAgendarOut retVal = this.EndMarcacaoContratoSVAgendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the Async call. Without a handler, a scheduling failure
        /// goes unnoticed.
        /// </summary>
        private void OnMarcacaoContratoSVAgendarCompleted(object state) {
            if ((this.MarcacaoContratoSVAgendarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.MarcacaoContratoSVAgendarCompleted(this, new MarcacaoContratoSVAgendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MarcacaoContratoSVAgendarAsync(MarcacaoContratoSVAgendarIn objIn) {
            this.MarcacaoContratoSVAgendarAsync(objIn, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations. The cached completion callback is
        /// shared by every call of this operation.
        /// </summary>
        public void MarcacaoContratoSVAgendarAsync(MarcacaoContratoSVAgendarIn objIn, object userState) {
            if ((this.onBeginMarcacaoContratoSVAgendarDelegate == null)) {
                this.onBeginMarcacaoContratoSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVAgendar);
            }
            if ((this.onEndMarcacaoContratoSVAgendarDelegate == null)) {
                this.onEndMarcacaoContratoSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVAgendar);
            }
            if ((this.onMarcacaoContratoSVAgendarCompletedDelegate == null)) {
                this.onMarcacaoContratoSVAgendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVAgendarCompleted);
            }
            base.InvokeAsync(this.onBeginMarcacaoContratoSVAgendarDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVAgendarDelegate, this.onMarcacaoContratoSVAgendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Confirms a scheduled contract appointment in a separate service call. This client does
        /// not check that the matching schedule call ran first.
        /// </summary>
        public MarcacaoContratoSVConfirmarAgendamentoOut MarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn) {
            return base.Channel.MarcacaoContratoSVConfirmarAgendamento(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVConfirmarAgendamentoOut EndMarcacaoContratoSVConfirmarAgendamento(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVConfirmarAgendamento(result);
        }
        
        /// <summary>
        /// Expects the one request object at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVConfirmarAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVConfirmarAgendamentoIn objIn = ((MarcacaoContratoSVConfirmarAgendamentoIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        private object[] OnEndMarcacaoContratoSVConfirmarAgendamento(System.IAsyncResult result) {
            MarcacaoContratoSVConfirmarAgendamentoOut retVal = this.EndMarcacaoContratoSVConfirmarAgendamento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the shared completion args into the operation-specific type, so handlers get a
        /// typed result.
        /// </summary>
        private void OnMarcacaoContratoSVConfirmarAgendamentoCompleted(object state) {
            if ((this.MarcacaoContratoSVConfirmarAgendamentoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.MarcacaoContratoSVConfirmarAgendamentoCompleted(this, new MarcacaoContratoSVConfirmarAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MarcacaoContratoSVConfirmarAgendamentoAsync(MarcacaoContratoSVConfirmarAgendamentoIn objIn) {
            this.MarcacaoContratoSVConfirmarAgendamentoAsync(objIn, null);
        }
        
        /// <summary>
        /// userState is optional. Without it, concurrent confirmations can't be matched to their
        /// results in the handler.
        /// </summary>
        public void MarcacaoContratoSVConfirmarAgendamentoAsync(MarcacaoContratoSVConfirmarAgendamentoIn objIn, object userState) {
            if ((this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate == null)) {
                this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVConfirmarAgendamento);
            }
            if ((this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate == null)) {
                this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVConfirmarAgendamento);
            }
            if ((this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate == null)) {
                this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVConfirmarAgendamentoCompleted);
            }
            base.InvokeAsync(this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate, this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking confirmation that the contract appointment took place. The caller decides when
        /// to send it.
        /// </summary>
        public MarcacaoContratoSVConfirmarRealizacaoOut MarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn) {
            return base.Channel.MarcacaoContratoSVConfirmarRealizacao(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVConfirmarRealizacaoOut EndMarcacaoContratoSVConfirmarRealizacao(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVConfirmarRealizacao(result);
        }
        
        /// <summary>
        /// Unpacks the request placed by MarcacaoContratoSVConfirmarRealizacaoAsync. The array
        /// shape must stay one element.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVConfirmarRealizacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVConfirmarRealizacaoIn objIn = ((MarcacaoContratoSVConfirmarRealizacaoIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        private object[] OnEndMarcacaoContratoSVConfirmarRealizacao(System.IAsyncResult result) {
            MarcacaoContratoSVConfirmarRealizacaoOut retVal = this.EndMarcacaoContratoSVConfirmarRealizacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion is posted through the captured context. On a thread with no context, it
        /// runs on a thread-pool thread.
        /// </summary>
        private void OnMarcacaoContratoSVConfirmarRealizacaoCompleted(object state) {
            if ((this.MarcacaoContratoSVConfirmarRealizacaoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.MarcacaoContratoSVConfirmarRealizacaoCompleted(this, new MarcacaoContratoSVConfirmarRealizacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MarcacaoContratoSVConfirmarRealizacaoAsync(MarcacaoContratoSVConfirmarRealizacaoIn objIn) {
            this.MarcacaoContratoSVConfirmarRealizacaoAsync(objIn, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates on first use, then queues the call through
        /// ClientBase.
        /// </summary>
        public void MarcacaoContratoSVConfirmarRealizacaoAsync(MarcacaoContratoSVConfirmarRealizacaoIn objIn, object userState) {
            if ((this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate == null)) {
                this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVConfirmarRealizacao);
            }
            if ((this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate == null)) {
                this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVConfirmarRealizacao);
            }
            if ((this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate == null)) {
                this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVConfirmarRealizacaoCompleted);
            }
            base.InvokeAsync(this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate, this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to schedule a deed appointment. It mirrors the contract scheduling call on
        /// a separate service operation.
        /// </summary>
        public MarcacaoEscrituraSVAgendarOut MarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn) {
            return base.Channel.MarcacaoEscrituraSVAgendar(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoEscrituraSVAgendar(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoEscrituraSVAgendarOut EndMarcacaoEscrituraSVAgendar(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoEscrituraSVAgendar(result);
        }
        
        /// <summary>
        /// Index 0 holds the deed scheduling request packed by the Async overload.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoEscrituraSVAgendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoEscrituraSVAgendarIn objIn = ((MarcacaoEscrituraSVAgendarIn)(inValues[0]));
            return this.BeginMarcacaoEscrituraSVAgendar(objIn, callback, asyncState);
        }
        
        private object[] OnEndMarcacaoEscrituraSVAgendar(System.IAsyncResult result) {
            MarcacaoEscrituraSVAgendarOut retVal = this.EndMarcacaoEscrituraSVAgendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed completion event. With no handler, the result is silently dropped.
        /// </summary>
        private void OnMarcacaoEscrituraSVAgendarCompleted(object state) {
            if ((this.MarcacaoEscrituraSVAgendarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.MarcacaoEscrituraSVAgendarCompleted(this, new MarcacaoEscrituraSVAgendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MarcacaoEscrituraSVAgendarAsync(MarcacaoEscrituraSVAgendarIn objIn) {
            this.MarcacaoEscrituraSVAgendarAsync(objIn, null);
        }
        
        /// <summary>
        /// Lazily creates the delegates once, then starts the call. Completion comes only through
        /// MarcacaoEscrituraSVAgendarCompleted.
        /// </summary>
        public void MarcacaoEscrituraSVAgendarAsync(MarcacaoEscrituraSVAgendarIn objIn, object userState) {
            if ((this.onBeginMarcacaoEscrituraSVAgendarDelegate == null)) {
                this.onBeginMarcacaoEscrituraSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoEscrituraSVAgendar);
            }
            if ((this.onEndMarcacaoEscrituraSVAgendarDelegate == null)) {
                this.onEndMarcacaoEscrituraSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoEscrituraSVAgendar);
            }
            if ((this.onMarcacaoEscrituraSVAgendarCompletedDelegate == null)) {
                this.onMarcacaoEscrituraSVAgendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoEscrituraSVAgendarCompleted);
            }
            base.InvokeAsync(this.onBeginMarcacaoEscrituraSVAgendarDelegate, new object[] {
                        objIn}, this.onEndMarcacaoEscrituraSVAgendarDelegate, this.onMarcacaoEscrituraSVAgendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Confirms a scheduled deed appointment. It is a separate, independent service call, and
        /// order relative to scheduling is not enforced here.
        /// </summary>
        public MarcacaoEscrituraSVConfirmarAgendamentoOut MarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn) {
            return base.Channel.MarcacaoEscrituraSVConfirmarAgendamento(objIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoEscrituraSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoEscrituraSVConfirmarAgendamentoOut EndMarcacaoEscrituraSVConfirmarAgendamento(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoEscrituraSVConfirmarAgendamento(result);
        }
        
        /// <summary>
        /// Unpacks the single request from inValues[0] for the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoEscrituraSVConfirmarAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoEscrituraSVConfirmarAgendamentoIn objIn = ((MarcacaoEscrituraSVConfirmarAgendamentoIn)(inValues[0]));
            return this.BeginMarcacaoEscrituraSVConfirmarAgendamento(objIn, callback, asyncState);
        }
    }
}
