/*
 * Exposes each remote operation of the ISolicitadoresC2BGeral contract in three calling styles,
 * all of which go through the WCF channel that ClientBase holds: a blocking call, a Begin/End
 * pair, and an event-based Async method. The blocking call and the Begin/End pair forward straight
 * to base.Channel. The event-based path is built on the Begin/End pair. The Async method packs the
 * request into a one-element object array and hands three delegates to ClientBase.InvokeAsync. The
 * OnBegin adapter unpacks that array and calls Begin, and the OnEnd adapter calls End and repacks
 * the reply into a one-element array. The OnCompleted callback, posted through the synchronization
 * context captured when the call started, then raises the operation's Completed event. Between
 * calls, the only shared state is the per-operation delegate fields and the event subscriptions.
 */
namespace ELDEREL.Shared.wsGARLATOR {
    using System.ServiceModel;
    
    ///<summary>
	/// Proxy para o cliente do serviço de Sistemas Externos na GARLATORAppWeb
	/// </summary>
    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>, ISolicitadoresC2BGeral {
        /// <summary>
        /// Target of the SendOrPostCallback handed to InvokeAsync. ClientBase posts it through the
        /// AsyncOperation it created for the call, so under a UI synchronization context it runs on
        /// the thread that called PedidoSVPosicaoIntegradaAsync. The state argument is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built after the end delegate returned or
        /// threw.
        /// </summary>
        private void OnPedidoSVPosicaoIntegradaCompleted(object state) {
            // With no subscriber, the reply and any error are dropped silently. A caller that
            // needs the outcome must attach a handler before starting the call.
            if ((this.PedidoSVPosicaoIntegradaCompleted != null)) {
                // The cast holds because ClientBase posts its own InvokeAsyncCompletedEventArgs to
                // this callback. Results is the array returned by the end delegate, or null when
                // the call failed and Error is set.
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the four fields in this operation's own args class so handlers get a
                // typed result instead of an object array. The sender passed is this client
                // instance.
                this.PedidoSVPosicaoIntegradaCompleted(this, new PedidoSVPosicaoIntegradaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Overlapping calls started this way
        /// cannot be told apart by UserState in the Completed handler.
        /// </summary>
        public void PedidoSVPosicaoIntegradaAsync(PedidoSVPosicaoIntegradaIn objIn) {
            this.PedidoSVPosicaoIntegradaAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The outcome arrives only through
        /// PedidoSVPosicaoIntegradaCompleted, and userState is carried untouched into those event
        /// args.
        /// </summary>
        public void PedidoSVPosicaoIntegradaAsync(PedidoSVPosicaoIntegradaIn objIn, object userState) {
            // Each of the three delegates is created on first use and kept in a field. Later calls
            // on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginPedidoSVPosicaoIntegradaDelegate == null)) {
                this.onBeginPedidoSVPosicaoIntegradaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVPosicaoIntegrada);
            }
            if ((this.onEndPedidoSVPosicaoIntegradaDelegate == null)) {
                this.onEndPedidoSVPosicaoIntegradaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVPosicaoIntegrada);
            }
            if ((this.onPedidoSVPosicaoIntegradaCompletedDelegate == null)) {
                this.onPedidoSVPosicaoIntegradaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVPosicaoIntegradaCompleted);
            }
            // InvokeAsync captures the current synchronization context and calls the begin
            // delegate with this array. On completion it runs the end delegate, turning a thrown
            // exception into Error, and then posts the completed callback.
            base.InvokeAsync(this.onBeginPedidoSVPosicaoIntegradaDelegate, new object[] {
                        objIn}, this.onEndPedidoSVPosicaoIntegradaDelegate, this.onPedidoSVPosicaoIntegradaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that waits on the calling thread until the service replies. Faults,
        /// timeouts and communication failures surface here as exceptions. ClientBase creates and
        /// opens the channel on its first use.
        /// </summary>
        public PedidoSVConsultarListaOut PedidoSVConsultarLista(PedidoSVConsultarListaIn objIn) {
            return base.Channel.PedidoSVConsultarLista(objIn);
        }
        
        /// <summary>
        /// First half of the Begin/End pattern; the Advanced browsable state hides it from
        /// IntelliSense by default. The callback fires once the reply or failure is ready, and
        /// asyncState comes back as AsyncState on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVConsultarLista(PedidoSVConsultarListaIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVConsultarLista(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginPedidoSVConsultarLista on this same client. It
        /// blocks if the call is still running and rethrows any failure of that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoSVConsultarListaOut EndPedidoSVConsultarLista(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVConsultarLista(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync passes back the array built in
        /// PedidoSVConsultarListaAsync, whose only element, at index 0, is the request, so the cast
        /// recovers the typed input.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVConsultarLista(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoSVConsultarListaIn objIn = ((PedidoSVConsultarListaIn)(inValues[0]));
            return this.BeginPedidoSVConsultarLista(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. For example, one reply becomes an array of length 1, so
        /// the Completed args carry the reply at Results[0]; an exception thrown by End instead
        /// reaches the handler as Error.
        /// </summary>
        private object[] OnEndPedidoSVConsultarLista(System.IAsyncResult result) {
            PedidoSVConsultarListaOut retVal = this.EndPedidoSVConsultarLista(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once OnEndPedidoSVConsultarLista has returned or thrown, delivered through the
        /// callback posted by InvokeAsync.
        /// </summary>
        private void OnPedidoSVConsultarListaCompleted(object state) {
            // The result of the list query is discarded when no handler is attached.
            if ((this.PedidoSVConsultarListaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass straight through, so a handler should check
                // Error before reading the reply.
                this.PedidoSVConsultarListaCompleted(this, new PedidoSVConsultarListaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the list query with no userState to distinguish it from other outstanding calls.
        /// </summary>
        public void PedidoSVConsultarListaAsync(PedidoSVConsultarListaIn objIn) {
            this.PedidoSVConsultarListaAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives. The result reaches only
        /// PedidoSVConsultarListaCompleted handlers, on the synchronization context current at this
        /// call.
        /// </summary>
        public void PedidoSVConsultarListaAsync(PedidoSVConsultarListaIn objIn, object userState) {
            // Lazily creates and caches the begin adapter, so repeated list queries reuse one
            // delegate instance.
            if ((this.onBeginPedidoSVConsultarListaDelegate == null)) {
                this.onBeginPedidoSVConsultarListaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVConsultarLista);
            }
            if ((this.onEndPedidoSVConsultarListaDelegate == null)) {
                this.onEndPedidoSVConsultarListaDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVConsultarLista);
            }
            // The completion callback is cached too, and it is the delegate InvokeAsync posts when
            // the call ends.
            if ((this.onPedidoSVConsultarListaCompletedDelegate == null)) {
                this.onPedidoSVConsultarListaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVConsultarListaCompleted);
            }
            // Wraps objIn as element 0, which is the layout OnBeginPedidoSVConsultarLista relies
            // on when it casts inValues[0].
            base.InvokeAsync(this.onBeginPedidoSVConsultarListaDelegate, new object[] {
                        objIn}, this.onEndPedidoSVConsultarListaDelegate, this.onPedidoSVConsultarListaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking detail query. The reply object comes straight from the channel, and a failure
        /// propagates to the caller as an exception.
        /// </summary>
        public PedidoSVConsultarDetalheOut PedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn) {
            return base.Channel.PedidoSVConsultarDetalhe(objIn);
        }
        
        /// <summary>
        /// Asynchronous start of the detail query in the Begin/End style. Each successful call
        /// needs exactly one matching EndPedidoSVConsultarDetalhe to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVConsultarDetalhe(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the detail query. Given an IAsyncResult that is not done yet, it waits, then
        /// either returns the reply or rethrows the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoSVConsultarDetalheOut EndPedidoSVConsultarDetalhe(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVConsultarDetalhe(result);
        }
        
        /// <summary>
        /// Unpacks the request that PedidoSVConsultarDetalheAsync stored at index 0 of inValues. An
        /// element of another type would make the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVConsultarDetalhe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoSVConsultarDetalheIn objIn = ((PedidoSVConsultarDetalheIn)(inValues[0]));
            return this.BeginPedidoSVConsultarDetalhe(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply through EndPedidoSVConsultarDetalhe and returns it as a one-element
        /// array. That array becomes Results in the completed args.
        /// </summary>
        private object[] OnEndPedidoSVConsultarDetalhe(System.IAsyncResult result) {
            PedidoSVConsultarDetalheOut retVal = this.EndPedidoSVConsultarDetalhe(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the detail query's Completed event from the posted callback.
        /// </summary>
        private void OnPedidoSVConsultarDetalheCompleted(object state) {
            // Without a subscriber, both a reply and an error from the detail query go unnoticed.
            if ((this.PedidoSVConsultarDetalheCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Converts ClientBase's generic args into the typed
                // PedidoSVConsultarDetalheCompletedEventArgs, keeping UserState as the caller
                // supplied it.
                this.PedidoSVConsultarDetalheCompleted(this, new PedidoSVConsultarDetalheCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState to the full PedidoSVConsultarDetalheAsync.
        /// </summary>
        public void PedidoSVConsultarDetalheAsync(PedidoSVConsultarDetalheIn objIn) {
            this.PedidoSVConsultarDetalheAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking detail query whose outcome is delivered only by the
        /// PedidoSVConsultarDetalheCompleted event.
        /// </summary>
        public void PedidoSVConsultarDetalheAsync(PedidoSVConsultarDetalheIn objIn, object userState) {
            // The three adapter delegates for this operation are built once and reused for every
            // later call on this client.
            if ((this.onBeginPedidoSVConsultarDetalheDelegate == null)) {
                this.onBeginPedidoSVConsultarDetalheDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoSVConsultarDetalhe);
            }
            if ((this.onEndPedidoSVConsultarDetalheDelegate == null)) {
                this.onEndPedidoSVConsultarDetalheDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoSVConsultarDetalhe);
            }
            if ((this.onPedidoSVConsultarDetalheCompletedDelegate == null)) {
                this.onPedidoSVConsultarDetalheCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVConsultarDetalheCompleted);
            }
            // InvokeAsync drives the sequence begin adapter, end adapter, completed callback,
            // passing the request inside a one-element array.
            base.InvokeAsync(this.onBeginPedidoSVConsultarDetalheDelegate, new object[] {
                        objIn}, this.onEndPedidoSVConsultarDetalheDelegate, this.onPedidoSVConsultarDetalheCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking adjudication request. The service's reply is returned unchanged, and errors
        /// surface as exceptions on this thread.
        /// </summary>
        public PedidoAutorizacaoSVAdjudicarOut PedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn) {
            return base.Channel.PedidoAutorizacaoSVAdjudicar(objIn);
        }
        
        /// <summary>
        /// Begins the adjudication request on the channel without blocking. The asyncState given
        /// here is what the returned IAsyncResult exposes as AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoAutorizacaoSVAdjudicar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the adjudication request started by BeginPedidoAutorizacaoSVAdjudicar. It blocks
        /// until the call completes and rethrows a failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoAutorizacaoSVAdjudicarOut EndPedidoAutorizacaoSVAdjudicar(System.IAsyncResult result) {
            return base.Channel.EndPedidoAutorizacaoSVAdjudicar(result);
        }
        
        /// <summary>
        /// Adapter used only by PedidoAutorizacaoSVAdjudicarAsync, through InvokeAsync. Index 0
        /// holds the request because that method builds a one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoAutorizacaoSVAdjudicar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoAutorizacaoSVAdjudicarIn objIn = ((PedidoAutorizacaoSVAdjudicarIn)(inValues[0]));
            return this.BeginPedidoAutorizacaoSVAdjudicar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and packs the typed reply into a one-element array, the shape ClientBase
        /// expects from an end delegate.
        /// </summary>
        private object[] OnEndPedidoAutorizacaoSVAdjudicar(System.IAsyncResult result) {
            PedidoAutorizacaoSVAdjudicarOut retVal = this.EndPedidoAutorizacaoSVAdjudicar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked through the posted SendOrPostCallback after the adjudication call finishes,
        /// successfully or not.
        /// </summary>
        private void OnPedidoAutorizacaoSVAdjudicarCompleted(object state) {
            // No handler means the adjudication outcome, including a failure, is lost.
            if ((this.PedidoAutorizacaoSVAdjudicarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Hands subscribers a typed args object built from the generic Results, Error,
                // Cancelled and UserState.
                this.PedidoAutorizacaoSVAdjudicarCompleted(this, new PedidoAutorizacaoSVAdjudicarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Adjudication without userState, which leaves UserState null in the Completed event.
        /// </summary>
        public void PedidoAutorizacaoSVAdjudicarAsync(PedidoAutorizacaoSVAdjudicarIn objIn) {
            this.PedidoAutorizacaoSVAdjudicarAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the adjudication and returns immediately. The reply and any error arrive only in
        /// PedidoAutorizacaoSVAdjudicarCompleted.
        /// </summary>
        public void PedidoAutorizacaoSVAdjudicarAsync(PedidoAutorizacaoSVAdjudicarIn objIn, object userState) {
            // The begin, end and completed delegates are cached in fields after the first call and
            // reused thereafter.
            if ((this.onBeginPedidoAutorizacaoSVAdjudicarDelegate == null)) {
                this.onBeginPedidoAutorizacaoSVAdjudicarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoAutorizacaoSVAdjudicar);
            }
            if ((this.onEndPedidoAutorizacaoSVAdjudicarDelegate == null)) {
                this.onEndPedidoAutorizacaoSVAdjudicarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoAutorizacaoSVAdjudicar);
            }
            if ((this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate == null)) {
                this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoAutorizacaoSVAdjudicarCompleted);
            }
            // Hands InvokeAsync the cached delegates with objIn wrapped as the sole element of the
            // input array.
            base.InvokeAsync(this.onBeginPedidoAutorizacaoSVAdjudicarDelegate, new object[] {
                        objIn}, this.onEndPedidoAutorizacaoSVAdjudicarDelegate, this.onPedidoAutorizacaoSVAdjudicarCompletedDelegate, userState);
        }

        
        /// <summary>
        /// Blocking insert of a contact request through the channel. The caller waits for the
        /// reply, and any failure is thrown here.
        /// </summary>
        public PedidoContactoSVInserirOut PedidoContactoSVInserir(PedidoContactoSVInserirIn objIn) {
            return base.Channel.PedidoContactoSVInserir(objIn);
        }
        
        /// <summary>
        /// Begin/End-style start of the contact insert. The callback is invoked when the reply or
        /// failure is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoContactoSVInserir(PedidoContactoSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoContactoSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the contact-insert reply. It must receive the IAsyncResult from the matching
        /// Begin call, and it rethrows the call's exception if there was one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoContactoSVInserirOut EndPedidoContactoSVInserir(System.IAsyncResult result) {
            return base.Channel.EndPedidoContactoSVInserir(result);
        }
        
        /// <summary>
        /// Receives the one-element array from PedidoContactoSVInserirAsync and forwards its
        /// element 0 as the typed request.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoContactoSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoContactoSVInserirIn objIn = ((PedidoContactoSVInserirIn)(inValues[0]));
            return this.BeginPedidoContactoSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed reply so that Results[0] in the completed args holds it.
        /// </summary>
        private object[] OnEndPedidoContactoSVInserir(System.IAsyncResult result) {
            PedidoContactoSVInserirOut retVal = this.EndPedidoContactoSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the contact insert, run on the synchronization context captured
        /// when the call began.
        /// </summary>
        private void OnPedidoContactoSVInserirCompleted(object state) {
            // Skips everything when nobody listens, so a failed insert raises nothing.
            if ((this.PedidoContactoSVInserirCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Raises PedidoContactoSVInserirCompleted with typed args and this client as
                // sender.
                this.PedidoContactoSVInserirCompleted(this, new PedidoContactoSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the full overload with userState set to null.
        /// </summary>
        public void PedidoContactoSVInserirAsync(PedidoContactoSVInserirIn objIn) {
            this.PedidoContactoSVInserirAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking contact insert. Results come back only through the Completed event,
        /// carrying the given userState.
        /// </summary>
        public void PedidoContactoSVInserirAsync(PedidoContactoSVInserirIn objIn, object userState) {
            // Delegates are allocated on first use only, then kept for every later insert on this
            // client.
            if ((this.onBeginPedidoContactoSVInserirDelegate == null)) {
                this.onBeginPedidoContactoSVInserirDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoContactoSVInserir);
            }
            if ((this.onEndPedidoContactoSVInserirDelegate == null)) {
                this.onEndPedidoContactoSVInserirDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoContactoSVInserir);
            }
            if ((this.onPedidoContactoSVInserirCompletedDelegate == null)) {
                this.onPedidoContactoSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoContactoSVInserirCompleted);
            }
            // Starts the operation via InvokeAsync, which later runs the end adapter and posts the
            // completed callback.
            base.InvokeAsync(this.onBeginPedidoContactoSVInserirDelegate, new object[] {
                        objIn}, this.onEndPedidoContactoSVInserirDelegate, this.onPedidoContactoSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request to schedule a contract appointment. It waits for the service reply, and
        /// exceptions from the call propagate.
        /// </summary>
        public MarcacaoContratoSVAgendarOut MarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn) {
            return base.Channel.MarcacaoContratoSVAgendar(objIn);
        }
        
        /// <summary>
        /// Asynchronous start of contract scheduling. Pair it with exactly one
        /// EndMarcacaoContratoSVAgendar per call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVAgendar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes contract scheduling. It blocks until the reply is in, then returns it or
        /// rethrows the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVAgendarOut EndMarcacaoContratoSVAgendar(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVAgendar(result);
        }
        
        /// <summary>
        /// Casts inValues[0] back to the scheduling request; the array comes from
        /// MarcacaoContratoSVAgendarAsync and has one element.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVAgendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVAgendarIn objIn = ((MarcacaoContratoSVAgendarIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVAgendar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the scheduling reply inside a one-element array for the Completed event.
        /// </summary>
        private object[] OnEndMarcacaoContratoSVAgendar(System.IAsyncResult result) {
            MarcacaoContratoSVAgendarOut retVal = this.EndMarcacaoContratoSVAgendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays the finished scheduling call to subscribers of
        /// MarcacaoContratoSVAgendarCompleted.
        /// </summary>
        private void OnMarcacaoContratoSVAgendarCompleted(object state) {
            // The event must have a subscriber, otherwise the scheduling outcome is dropped.
            if ((this.MarcacaoContratoSVAgendarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Error set and Results null indicate the scheduling call failed, and the handler
                // receives both unchanged.
                this.MarcacaoContratoSVAgendarCompleted(this, new MarcacaoContratoSVAgendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Scheduling overload that uses a null userState.
        /// </summary>
        public void MarcacaoContratoSVAgendarAsync(MarcacaoContratoSVAgendarIn objIn) {
            this.MarcacaoContratoSVAgendarAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts contract scheduling and returns at once. The reply is seen only in
        /// MarcacaoContratoSVAgendarCompleted.
        /// </summary>
        public void MarcacaoContratoSVAgendarAsync(MarcacaoContratoSVAgendarIn objIn, object userState) {
            // Lazily builds the begin adapter once; the end and completed delegates below follow
            // the same rule.
            if ((this.onBeginMarcacaoContratoSVAgendarDelegate == null)) {
                this.onBeginMarcacaoContratoSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVAgendar);
            }
            if ((this.onEndMarcacaoContratoSVAgendarDelegate == null)) {
                this.onEndMarcacaoContratoSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVAgendar);
            }
            if ((this.onMarcacaoContratoSVAgendarCompletedDelegate == null)) {
                this.onMarcacaoContratoSVAgendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVAgendarCompleted);
            }
            // Passes objIn as element 0 and the cached delegates to InvokeAsync, which coordinates
            // the whole call.
            base.InvokeAsync(this.onBeginMarcacaoContratoSVAgendarDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVAgendarDelegate, this.onMarcacaoContratoSVAgendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking confirmation of a contract appointment. The reply returns directly, and
        /// failures throw on this thread.
        /// </summary>
        public MarcacaoContratoSVConfirmarAgendamentoOut MarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn) {
            return base.Channel.MarcacaoContratoSVConfirmarAgendamento(objIn);
        }
        
        /// <summary>
        /// Begin step for confirming a contract appointment. asyncState travels back in the
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for that confirmation. It waits if needed and rethrows any error from the
        /// service call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVConfirmarAgendamentoOut EndMarcacaoContratoSVConfirmarAgendamento(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVConfirmarAgendamento(result);
        }
        
        /// <summary>
        /// Turns the generic input array built by MarcacaoContratoSVConfirmarAgendamentoAsync back
        /// into the typed request at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVConfirmarAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVConfirmarAgendamentoIn objIn = ((MarcacaoContratoSVConfirmarAgendamentoIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the End method and yields a one-element array, so the completed args expose the
        /// reply at Results[0].
        /// </summary>
        private object[] OnEndMarcacaoContratoSVConfirmarAgendamento(System.IAsyncResult result) {
            MarcacaoContratoSVConfirmarAgendamentoOut retVal = this.EndMarcacaoContratoSVConfirmarAgendamento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted callback that raises the confirmation's Completed event.
        /// </summary>
        private void OnMarcacaoContratoSVConfirmarAgendamentoCompleted(object state) {
            // When no handler is attached, nothing observes the confirmation result.
            if ((this.MarcacaoContratoSVConfirmarAgendamentoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args for the confirmation from ClientBase's generic ones.
                this.MarcacaoContratoSVConfirmarAgendamentoCompleted(this, new MarcacaoContratoSVConfirmarAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Confirmation with no userState.
        /// </summary>
        public void MarcacaoContratoSVConfirmarAgendamentoAsync(MarcacaoContratoSVConfirmarAgendamentoIn objIn) {
            this.MarcacaoContratoSVConfirmarAgendamentoAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking confirmation of a contract appointment, reported only via
        /// MarcacaoContratoSVConfirmarAgendamentoCompleted.
        /// </summary>
        public void MarcacaoContratoSVConfirmarAgendamentoAsync(MarcacaoContratoSVConfirmarAgendamentoIn objIn, object userState) {
            // Creates each delegate only while its field is still null, so the three are made at
            // most once per client unless a field is reset.
            if ((this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate == null)) {
                this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVConfirmarAgendamento);
            }
            if ((this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate == null)) {
                this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVConfirmarAgendamento);
            }
            if ((this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate == null)) {
                this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVConfirmarAgendamentoCompleted);
            }
            // Launches the confirmation through InvokeAsync with the request wrapped in a
            // one-element array.
            base.InvokeAsync(this.onBeginMarcacaoContratoSVConfirmarAgendamentoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVConfirmarAgendamentoDelegate, this.onMarcacaoContratoSVConfirmarAgendamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that reports a contract appointment as carried out. The caller waits for
        /// the reply, and errors throw.
        /// </summary>
        public MarcacaoContratoSVConfirmarRealizacaoOut MarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn) {
            return base.Channel.MarcacaoContratoSVConfirmarRealizacao(objIn);
        }
        
        /// <summary>
        /// Begin half for reporting a contract appointment as carried out. The callback is
        /// signalled on completion or failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoContratoSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns the reply or rethrows, and needs the IAsyncResult from the matching
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoContratoSVConfirmarRealizacaoOut EndMarcacaoContratoSVConfirmarRealizacao(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoContratoSVConfirmarRealizacao(result);
        }
        
        /// <summary>
        /// Extracts the typed request from element 0 of the array supplied by
        /// MarcacaoContratoSVConfirmarRealizacaoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoContratoSVConfirmarRealizacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoContratoSVConfirmarRealizacaoIn objIn = ((MarcacaoContratoSVConfirmarRealizacaoIn)(inValues[0]));
            return this.BeginMarcacaoContratoSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as a single array element for ClientBase.
        /// </summary>
        private object[] OnEndMarcacaoContratoSVConfirmarRealizacao(System.IAsyncResult result) {
            MarcacaoContratoSVConfirmarRealizacaoOut retVal = this.EndMarcacaoContratoSVConfirmarRealizacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion path for this operation, running on the captured synchronization context.
        /// </summary>
        private void OnMarcacaoContratoSVConfirmarRealizacaoCompleted(object state) {
            // An unsubscribed event makes this callback a no-op.
            if ((this.MarcacaoContratoSVConfirmarRealizacaoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the event with typed args, so handlers do not cast Results themselves.
                this.MarcacaoContratoSVConfirmarRealizacaoCompleted(this, new MarcacaoContratoSVConfirmarRealizacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState through to the full overload.
        /// </summary>
        public void MarcacaoContratoSVConfirmarRealizacaoAsync(MarcacaoContratoSVConfirmarRealizacaoIn objIn) {
            this.MarcacaoContratoSVConfirmarRealizacaoAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns immediately. The reply is delivered only to
        /// MarcacaoContratoSVConfirmarRealizacaoCompleted handlers, together with userState.
        /// </summary>
        public void MarcacaoContratoSVConfirmarRealizacaoAsync(MarcacaoContratoSVConfirmarRealizacaoIn objIn, object userState) {
            // Delegate fields are filled on the first call and reused afterwards.
            if ((this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate == null)) {
                this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoContratoSVConfirmarRealizacao);
            }
            if ((this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate == null)) {
                this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoContratoSVConfirmarRealizacao);
            }
            if ((this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate == null)) {
                this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoContratoSVConfirmarRealizacaoCompleted);
            }
            // InvokeAsync runs the cached begin adapter now and the end adapter and completed
            // callback when the reply arrives.
            base.InvokeAsync(this.onBeginMarcacaoContratoSVConfirmarRealizacaoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoContratoSVConfirmarRealizacaoDelegate, this.onMarcacaoContratoSVConfirmarRealizacaoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request to schedule a deed appointment (escritura). The reply is returned as
        /// received, and failures propagate.
        /// </summary>
        public MarcacaoEscrituraSVAgendarOut MarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn) {
            return base.Channel.MarcacaoEscrituraSVAgendar(objIn);
        }
        
        /// <summary>
        /// Begin step for deed scheduling. The returned IAsyncResult must be handed to
        /// EndMarcacaoEscrituraSVAgendar.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoEscrituraSVAgendar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for deed scheduling. It blocks until the call completes and rethrows an error
        /// raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoEscrituraSVAgendarOut EndMarcacaoEscrituraSVAgendar(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoEscrituraSVAgendar(result);
        }
        
        /// <summary>
        /// Recovers the deed-scheduling request from index 0 of the array built by
        /// MarcacaoEscrituraSVAgendarAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoEscrituraSVAgendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoEscrituraSVAgendarIn objIn = ((MarcacaoEscrituraSVAgendarIn)(inValues[0]));
            return this.BeginMarcacaoEscrituraSVAgendar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the deed-scheduling reply as the single element of an array.
        /// </summary>
        private object[] OnEndMarcacaoEscrituraSVAgendar(System.IAsyncResult result) {
            MarcacaoEscrituraSVAgendarOut retVal = this.EndMarcacaoEscrituraSVAgendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the finished deed-scheduling call to its Completed subscribers.
        /// </summary>
        private void OnMarcacaoEscrituraSVAgendarCompleted(object state) {
            // No subscriber means the reply and any error are ignored.
            if ((this.MarcacaoEscrituraSVAgendarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the generic result fields into
                // MarcacaoEscrituraSVAgendarCompletedEventArgs.
                this.MarcacaoEscrituraSVAgendarCompleted(this, new MarcacaoEscrituraSVAgendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deed scheduling with a null userState.
        /// </summary>
        public void MarcacaoEscrituraSVAgendarAsync(MarcacaoEscrituraSVAgendarIn objIn) {
            this.MarcacaoEscrituraSVAgendarAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts deed scheduling without waiting, with the outcome delivered through
        /// MarcacaoEscrituraSVAgendarCompleted.
        /// </summary>
        public void MarcacaoEscrituraSVAgendarAsync(MarcacaoEscrituraSVAgendarIn objIn, object userState) {
            // Adapter delegates are cached per client after first use.
            if ((this.onBeginMarcacaoEscrituraSVAgendarDelegate == null)) {
                this.onBeginMarcacaoEscrituraSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoEscrituraSVAgendar);
            }
            if ((this.onEndMarcacaoEscrituraSVAgendarDelegate == null)) {
                this.onEndMarcacaoEscrituraSVAgendarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoEscrituraSVAgendar);
            }
            if ((this.onMarcacaoEscrituraSVAgendarCompletedDelegate == null)) {
                this.onMarcacaoEscrituraSVAgendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoEscrituraSVAgendarCompleted);
            }
            // Hands the request, wrapped in a one-element array, and the cached delegates to
            // InvokeAsync.
            base.InvokeAsync(this.onBeginMarcacaoEscrituraSVAgendarDelegate, new object[] {
                        objIn}, this.onEndMarcacaoEscrituraSVAgendarDelegate, this.onMarcacaoEscrituraSVAgendarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking confirmation of a deed appointment. The reply comes straight from the channel,
        /// and errors are thrown.
        /// </summary>
        public MarcacaoEscrituraSVConfirmarAgendamentoOut MarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn) {
            return base.Channel.MarcacaoEscrituraSVConfirmarAgendamento(objIn);
        }
        
        /// <summary>
        /// Begin half for confirming a deed appointment. asyncState is echoed in the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoEscrituraSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half for that confirmation. It returns the reply or rethrows the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoEscrituraSVConfirmarAgendamentoOut EndMarcacaoEscrituraSVConfirmarAgendamento(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoEscrituraSVConfirmarAgendamento(result);
        }
        
        /// <summary>
        /// Casts the sole input element, placed at index 0 by
        /// MarcacaoEscrituraSVConfirmarAgendamentoAsync, to the typed request.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoEscrituraSVConfirmarAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoEscrituraSVConfirmarAgendamentoIn objIn = ((MarcacaoEscrituraSVConfirmarAgendamentoIn)(inValues[0]));
            return this.BeginMarcacaoEscrituraSVConfirmarAgendamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so the completed args hold it at Results[0].
        /// </summary>
        private object[] OnEndMarcacaoEscrituraSVConfirmarAgendamento(System.IAsyncResult result) {
            MarcacaoEscrituraSVConfirmarAgendamentoOut retVal = this.EndMarcacaoEscrituraSVConfirmarAgendamento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted callback raising the deed confirmation's Completed event.
        /// </summary>
        private void OnMarcacaoEscrituraSVConfirmarAgendamentoCompleted(object state) {
            // Without a handler, the confirmation result is lost.
            if ((this.MarcacaoEscrituraSVConfirmarAgendamentoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args and passes this client as sender.
                this.MarcacaoEscrituraSVConfirmarAgendamentoCompleted(this, new MarcacaoEscrituraSVConfirmarAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the confirmation with userState left null.
        /// </summary>
        public void MarcacaoEscrituraSVConfirmarAgendamentoAsync(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn) {
            this.MarcacaoEscrituraSVConfirmarAgendamentoAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking deed confirmation, reported only through
        /// MarcacaoEscrituraSVConfirmarAgendamentoCompleted.
        /// </summary>
        public void MarcacaoEscrituraSVConfirmarAgendamentoAsync(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn, object userState) {
            // Each delegate is created once, the first time this method runs on the client.
            if ((this.onBeginMarcacaoEscrituraSVConfirmarAgendamentoDelegate == null)) {
                this.onBeginMarcacaoEscrituraSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoEscrituraSVConfirmarAgendamento);
            }
            if ((this.onEndMarcacaoEscrituraSVConfirmarAgendamentoDelegate == null)) {
                this.onEndMarcacaoEscrituraSVConfirmarAgendamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoEscrituraSVConfirmarAgendamento);
            }
            if ((this.onMarcacaoEscrituraSVConfirmarAgendamentoCompletedDelegate == null)) {
                this.onMarcacaoEscrituraSVConfirmarAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoEscrituraSVConfirmarAgendamentoCompleted);
            }
            // InvokeAsync takes over from here: it calls Begin now, and End plus the callback
            // later.
            base.InvokeAsync(this.onBeginMarcacaoEscrituraSVConfirmarAgendamentoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoEscrituraSVConfirmarAgendamentoDelegate, this.onMarcacaoEscrituraSVConfirmarAgendamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that reports a deed appointment as carried out. The reply is returned, and
        /// failures throw.
        /// </summary>
        public MarcacaoEscrituraSVConfirmarRealizacaoOut MarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn) {
            return base.Channel.MarcacaoEscrituraSVConfirmarRealizacao(objIn);
        }
        
        /// <summary>
        /// Begin step for reporting the deed as carried out. The callback runs once the outcome is
        /// known.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarcacaoEscrituraSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step. It waits if the call is still running, then returns the reply or rethrows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarcacaoEscrituraSVConfirmarRealizacaoOut EndMarcacaoEscrituraSVConfirmarRealizacao(System.IAsyncResult result) {
            return base.Channel.EndMarcacaoEscrituraSVConfirmarRealizacao(result);
        }
        
        /// <summary>
        /// Extracts the typed request from element 0 of the array built by
        /// MarcacaoEscrituraSVConfirmarRealizacaoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMarcacaoEscrituraSVConfirmarRealizacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MarcacaoEscrituraSVConfirmarRealizacaoIn objIn = ((MarcacaoEscrituraSVConfirmarRealizacaoIn)(inValues[0]));
            return this.BeginMarcacaoEscrituraSVConfirmarRealizacao(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply into a one-element array for the Completed event.
        /// </summary>
        private object[] OnEndMarcacaoEscrituraSVConfirmarRealizacao(System.IAsyncResult result) {
            MarcacaoEscrituraSVConfirmarRealizacaoOut retVal = this.EndMarcacaoEscrituraSVConfirmarRealizacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays the outcome of this operation to its Completed subscribers.
        /// </summary>
        private void OnMarcacaoEscrituraSVConfirmarRealizacaoCompleted(object state) {
            // The outcome is dropped when no handler is subscribed.
            if ((this.MarcacaoEscrituraSVConfirmarRealizacaoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState reach the handler unchanged inside typed args.
                this.MarcacaoEscrituraSVConfirmarRealizacaoCompleted(this, new MarcacaoEscrituraSVConfirmarRealizacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the operation with a null userState.
        /// </summary>
        public void MarcacaoEscrituraSVConfirmarRealizacaoAsync(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn) {
            this.MarcacaoEscrituraSVConfirmarRealizacaoAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns without waiting. The reply is seen only in
        /// MarcacaoEscrituraSVConfirmarRealizacaoCompleted.
        /// </summary>
        public void MarcacaoEscrituraSVConfirmarRealizacaoAsync(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn, object userState) {
            // Delegates are lazily built once and then shared by later calls.
            if ((this.onBeginMarcacaoEscrituraSVConfirmarRealizacaoDelegate == null)) {
                this.onBeginMarcacaoEscrituraSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginMarcacaoEscrituraSVConfirmarRealizacao);
            }
            if ((this.onEndMarcacaoEscrituraSVConfirmarRealizacaoDelegate == null)) {
                this.onEndMarcacaoEscrituraSVConfirmarRealizacaoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndMarcacaoEscrituraSVConfirmarRealizacao);
            }
            if ((this.onMarcacaoEscrituraSVConfirmarRealizacaoCompletedDelegate == null)) {
                this.onMarcacaoEscrituraSVConfirmarRealizacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarcacaoEscrituraSVConfirmarRealizacaoCompleted);
            }
            // Passes objIn as element 0 together with the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginMarcacaoEscrituraSVConfirmarRealizacaoDelegate, new object[] {
                        objIn}, this.onEndMarcacaoEscrituraSVConfirmarRealizacaoDelegate, this.onMarcacaoEscrituraSVConfirmarRealizacaoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call confirming that the cheque's capital was made available. The reply returns
        /// directly, and errors throw.
        /// </summary>
        public PedidoChequeSVConfirmarDisponibilizacaoCapitalOut PedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn) {
            return base.Channel.PedidoChequeSVConfirmarDisponibilizacaoCapital(objIn);
        }
        
        /// <summary>
        /// Begin step for confirming capital availability, to be paired with exactly one End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoChequeSVConfirmarDisponibilizacaoCapital(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step. It blocks until the reply arrives and rethrows the call's exception, if any.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoChequeSVConfirmarDisponibilizacaoCapitalOut EndPedidoChequeSVConfirmarDisponibilizacaoCapital(System.IAsyncResult result) {
            return base.Channel.EndPedidoChequeSVConfirmarDisponibilizacaoCapital(result);
        }
        
        /// <summary>
        /// Recovers the typed request that PedidoChequeSVConfirmarDisponibilizacaoCapitalAsync
        /// placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoChequeSVConfirmarDisponibilizacaoCapital(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn = ((PedidoChequeSVConfirmarDisponibilizacaoCapitalIn)(inValues[0]));
            return this.BeginPedidoChequeSVConfirmarDisponibilizacaoCapital(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as the single element of an array, which ClientBase places in Results.
        /// </summary>
        private object[] OnEndPedidoChequeSVConfirmarDisponibilizacaoCapital(System.IAsyncResult result) {
            PedidoChequeSVConfirmarDisponibilizacaoCapitalOut retVal = this.EndPedidoChequeSVConfirmarDisponibilizacaoCapital(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the capital-availability Completed event from the posted callback.
        /// </summary>
        private void OnPedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted(object state) {
            // An absent handler means the confirmation outcome is not observed.
            if ((this.PedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Typed args are built from ClientBase's generic fields, with this client as
                // sender.
                this.PedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted(this, new PedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Confirmation of capital availability with a null userState.
        /// </summary>
        public void PedidoChequeSVConfirmarDisponibilizacaoCapitalAsync(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn) {
            this.PedidoChequeSVConfirmarDisponibilizacaoCapitalAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking confirmation, whose outcome arrives only through
        /// PedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted.
        /// </summary>
        public void PedidoChequeSVConfirmarDisponibilizacaoCapitalAsync(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn, object userState) {
            // The three delegates are allocated the first time and reused on every later call.
            if ((this.onBeginPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate == null)) {
                this.onBeginPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoChequeSVConfirmarDisponibilizacaoCapital);
            }
            if ((this.onEndPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate == null)) {
                this.onEndPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoChequeSVConfirmarDisponibilizacaoCapital);
            }
            if ((this.onPedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedDelegate == null)) {
                this.onPedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoChequeSVConfirmarDisponibilizacaoCapitalCompleted);
            }
            // InvokeAsync sequences the begin adapter, the end adapter and the completed callback
            // for this call.
            base.InvokeAsync(this.onBeginPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate, new object[] {
                        objIn}, this.onEndPedidoChequeSVConfirmarDisponibilizacaoCapitalDelegate, this.onPedidoChequeSVConfirmarDisponibilizacaoCapitalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking cheque query. It waits for the reply, and failures propagate as exceptions.
        /// </summary>
        public PedidoChequeSVConsultarOut PedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn) {
            return base.Channel.PedidoChequeSVConsultar(objIn);
        }
        
        /// <summary>
        /// Begin step for the cheque query. The returned IAsyncResult carries asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoChequeSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the cheque query. It returns the reply or rethrows the failure of that
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoChequeSVConsultarOut EndPedidoChequeSVConsultar(System.IAsyncResult result) {
            return base.Channel.EndPedidoChequeSVConsultar(result);
        }
        
        /// <summary>
        /// Casts element 0 of the array from PedidoChequeSVConsultarAsync back to the cheque query
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoChequeSVConsultar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoChequeSVConsultarIn objIn = ((PedidoChequeSVConsultarIn)(inValues[0]));
            return this.BeginPedidoChequeSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the cheque query reply into a one-element array.
        /// </summary>
        private object[] OnEndPedidoChequeSVConsultar(System.IAsyncResult result) {
            PedidoChequeSVConsultarOut retVal = this.EndPedidoChequeSVConsultar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the cheque query.
        /// </summary>
        private void OnPedidoChequeSVConsultarCompleted(object state) {
            // Nothing happens when no handler is attached, so errors go unseen as well.
            if ((this.PedidoChequeSVConsultarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Raises PedidoChequeSVConsultarCompleted with typed args built from ClientBase's
                // generic ones.
                this.PedidoChequeSVConsultarCompleted(this, new PedidoChequeSVConsultarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Cheque query with userState null.
        /// </summary>
        public void PedidoChequeSVConsultarAsync(PedidoChequeSVConsultarIn objIn) {
            this.PedidoChequeSVConsultarAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the cheque query and returns at once. The reply arrives via the Completed event,
        /// carrying userState.
        /// </summary>
        public void PedidoChequeSVConsultarAsync(PedidoChequeSVConsultarIn objIn, object userState) {
            // Delegates are cached in fields after their first creation.
            if ((this.onBeginPedidoChequeSVConsultarDelegate == null)) {
                this.onBeginPedidoChequeSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoChequeSVConsultar);
            }
            if ((this.onEndPedidoChequeSVConsultarDelegate == null)) {
                this.onEndPedidoChequeSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoChequeSVConsultar);
            }
            if ((this.onPedidoChequeSVConsultarCompletedDelegate == null)) {
                this.onPedidoChequeSVConsultarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoChequeSVConsultarCompleted);
            }
            // Wraps the request as element 0 and starts the call through InvokeAsync.
            base.InvokeAsync(this.onBeginPedidoChequeSVConsultarDelegate, new object[] {
                        objIn}, this.onEndPedidoChequeSVConsultarDelegate, this.onPedidoChequeSVConsultarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking confirmation of a cheque withdrawal. The reply is returned, and failures are
        /// thrown.
        /// </summary>
        public PedidoChequeSVConfirmarLevantamentoOut PedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn) {
            return base.Channel.PedidoChequeSVConfirmarLevantamento(objIn);
        }
        
        /// <summary>
        /// Begin half of the withdrawal confirmation. The callback fires when the call ends.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoChequeSVConfirmarLevantamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the withdrawal confirmation. It waits for completion, then returns or
        /// rethrows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoChequeSVConfirmarLevantamentoOut EndPedidoChequeSVConfirmarLevantamento(System.IAsyncResult result) {
            return base.Channel.EndPedidoChequeSVConfirmarLevantamento(result);
        }
        
        /// <summary>
        /// Unpacks the typed request from index 0 of the array built by
        /// PedidoChequeSVConfirmarLevantamentoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoChequeSVConfirmarLevantamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoChequeSVConfirmarLevantamentoIn objIn = ((PedidoChequeSVConfirmarLevantamentoIn)(inValues[0]));
            return this.BeginPedidoChequeSVConfirmarLevantamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the withdrawal-confirmation reply as a one-element array.
        /// </summary>
        private object[] OnEndPedidoChequeSVConfirmarLevantamento(System.IAsyncResult result) {
            PedidoChequeSVConfirmarLevantamentoOut retVal = this.EndPedidoChequeSVConfirmarLevantamento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted callback that raises the withdrawal confirmation's Completed event.
        /// </summary>
        private void OnPedidoChequeSVConfirmarLevantamentoCompleted(object state) {
            // Skipped entirely if there is no subscriber.
            if ((this.PedidoChequeSVConfirmarLevantamentoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Builds typed args from the generic Results, Error, Cancelled and UserState.
                this.PedidoChequeSVConfirmarLevantamentoCompleted(this, new PedidoChequeSVConfirmarLevantamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Withdrawal confirmation with a null userState.
        /// </summary>
        public void PedidoChequeSVConfirmarLevantamentoAsync(PedidoChequeSVConfirmarLevantamentoIn objIn) {
            this.PedidoChequeSVConfirmarLevantamentoAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking withdrawal confirmation, reported only through
        /// PedidoChequeSVConfirmarLevantamentoCompleted.
        /// </summary>
        public void PedidoChequeSVConfirmarLevantamentoAsync(PedidoChequeSVConfirmarLevantamentoIn objIn, object userState) {
            // Each adapter delegate is created only once per client.
            if ((this.onBeginPedidoChequeSVConfirmarLevantamentoDelegate == null)) {
                this.onBeginPedidoChequeSVConfirmarLevantamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoChequeSVConfirmarLevantamento);
            }
            if ((this.onEndPedidoChequeSVConfirmarLevantamentoDelegate == null)) {
                this.onEndPedidoChequeSVConfirmarLevantamentoDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoChequeSVConfirmarLevantamento);
            }
            if ((this.onPedidoChequeSVConfirmarLevantamentoCompletedDelegate == null)) {
                this.onPedidoChequeSVConfirmarLevantamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoChequeSVConfirmarLevantamentoCompleted);
            }
            // Hands the cached delegates and the one-element request array to InvokeAsync.
            base.InvokeAsync(this.onBeginPedidoChequeSVConfirmarLevantamentoDelegate, new object[] {
                        objIn}, this.onEndPedidoChequeSVConfirmarLevantamentoDelegate, this.onPedidoChequeSVConfirmarLevantamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking cheque-return request. The caller waits for the reply, and errors throw.
        /// </summary>
        public PedidoChequeSVDevolverOut PedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn) {
            return base.Channel.PedidoChequeSVDevolver(objIn);
        }
        
        /// <summary>
        /// Begin step for the cheque return. asyncState is echoed back in the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoChequeSVDevolver(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the cheque return. It returns the reply or rethrows the call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PedidoChequeSVDevolverOut EndPedidoChequeSVDevolver(System.IAsyncResult result) {
            return base.Channel.EndPedidoChequeSVDevolver(result);
        }
        
        /// <summary>
        /// Recovers the cheque-return request stored at index 0 by PedidoChequeSVDevolverAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoChequeSVDevolver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PedidoChequeSVDevolverIn objIn = ((PedidoChequeSVDevolverIn)(inValues[0]));
            return this.BeginPedidoChequeSVDevolver(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the cheque-return reply as the sole array element.
        /// </summary>
        private object[] OnEndPedidoChequeSVDevolver(System.IAsyncResult result) {
            PedidoChequeSVDevolverOut retVal = this.EndPedidoChequeSVDevolver(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the finished cheque return to its Completed subscribers.
        /// </summary>
        private void OnPedidoChequeSVDevolverCompleted(object state) {
            // The outcome is dropped if nobody subscribed.
            if ((this.PedidoChequeSVDevolverCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Passes typed args to handlers, with this client as sender.
                this.PedidoChequeSVDevolverCompleted(this, new PedidoChequeSVDevolverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Cheque return with a null userState.
        /// </summary>
        public void PedidoChequeSVDevolverAsync(PedidoChequeSVDevolverIn objIn) {
            this.PedidoChequeSVDevolverAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the cheque return without blocking. The result arrives only in
        /// PedidoChequeSVDevolverCompleted.
        /// </summary>
        public void PedidoChequeSVDevolverAsync(PedidoChequeSVDevolverIn objIn, object userState) {
            // Delegates are created lazily and reused for every later call.
            if ((this.onBeginPedidoChequeSVDevolverDelegate == null)) {
                this.onBeginPedidoChequeSVDevolverDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginPedidoChequeSVDevolver);
            }
            if ((this.onEndPedidoChequeSVDevolverDelegate == null)) {
                this.onEndPedidoChequeSVDevolverDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndPedidoChequeSVDevolver);
            }
            if ((this.onPedidoChequeSVDevolverCompletedDelegate == null)) {
                this.onPedidoChequeSVDevolverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoChequeSVDevolverCompleted);
            }
            // InvokeAsync receives the request as element 0 and coordinates begin, end and
            // completion.
            base.InvokeAsync(this.onBeginPedidoChequeSVDevolverDelegate, new object[] {
                        objIn}, this.onEndPedidoChequeSVDevolverDelegate, this.onPedidoChequeSVDevolverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query of an organ or body record (Orgao). The reply returns directly, and
        /// errors throw on the caller.
        /// </summary>
        public OrgaoSVConsultarOut OrgaoSVConsultar(OrgaoSVConsultarIn objIn) {
            return base.Channel.OrgaoSVConsultar(objIn);
        }
        
        /// <summary>
        /// Begin half of the Orgao query. It must be matched by exactly one EndOrgaoSVConsultar.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOrgaoSVConsultar(OrgaoSVConsultarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOrgaoSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the Orgao query. It blocks until the call is done, then returns the reply or
        /// rethrows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OrgaoSVConsultarOut EndOrgaoSVConsultar(System.IAsyncResult result) {
            return base.Channel.EndOrgaoSVConsultar(result);
        }
        
        /// <summary>
        /// Casts inValues[0], the request placed there by OrgaoSVConsultarAsync, to the typed
        /// input.
        /// </summary>
        private System.IAsyncResult OnBeginOrgaoSVConsultar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OrgaoSVConsultarIn objIn = ((OrgaoSVConsultarIn)(inValues[0]));
            return this.BeginOrgaoSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the query reply inside a one-element array.
        /// </summary>
        private object[] OnEndOrgaoSVConsultar(System.IAsyncResult result) {
            OrgaoSVConsultarOut retVal = this.EndOrgaoSVConsultar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises OrgaoSVConsultarCompleted from the callback posted by InvokeAsync.
        /// </summary>
        private void OnOrgaoSVConsultarCompleted(object state) {
            // No subscriber means the query result is lost.
            if ((this.OrgaoSVConsultarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Typed args are built from the generic completion data.
                this.OrgaoSVConsultarCompleted(this, new OrgaoSVConsultarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Orgao query with userState null.
        /// </summary>
        public void OrgaoSVConsultarAsync(OrgaoSVConsultarIn objIn) {
            this.OrgaoSVConsultarAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking Orgao query whose result is delivered through the Completed event on the
        /// captured context.
        /// </summary>
        public void OrgaoSVConsultarAsync(OrgaoSVConsultarIn objIn, object userState) {
            // Delegates are cached in fields on the first call.
            if ((this.onBeginOrgaoSVConsultarDelegate == null)) {
                this.onBeginOrgaoSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginOrgaoSVConsultar);
            }
            if ((this.onEndOrgaoSVConsultarDelegate == null)) {
                this.onEndOrgaoSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndOrgaoSVConsultar);
            }
            if ((this.onOrgaoSVConsultarCompletedDelegate == null)) {
                this.onOrgaoSVConsultarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOrgaoSVConsultarCompleted);
            }
            // Starts the query through InvokeAsync with the one-element input array.
            base.InvokeAsync(this.onBeginOrgaoSVConsultarDelegate, new object[] {
                        objIn}, this.onEndOrgaoSVConsultarDelegate, this.onOrgaoSVConsultarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query of document sub-types. The service reply is returned, and failures throw.
        /// </summary>
        public SubTipoDocumentoSVConsultarOut SubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn) {
            return base.Channel.SubTipoDocumentoSVConsultar(objIn);
        }
        
        /// <summary>
        /// Begin step for the sub-type query. The callback is invoked when the reply or failure is
        /// ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubTipoDocumentoSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the sub-type query. It waits if needed and rethrows any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SubTipoDocumentoSVConsultarOut EndSubTipoDocumentoSVConsultar(System.IAsyncResult result) {
            return base.Channel.EndSubTipoDocumentoSVConsultar(result);
        }
        
        /// <summary>
        /// Unpacks the typed request from index 0 of the array built by
        /// SubTipoDocumentoSVConsultarAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSubTipoDocumentoSVConsultar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SubTipoDocumentoSVConsultarIn objIn = ((SubTipoDocumentoSVConsultarIn)(inValues[0]));
            return this.BeginSubTipoDocumentoSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the sub-type reply as the single element of an array.
        /// </summary>
        private object[] OnEndSubTipoDocumentoSVConsultar(System.IAsyncResult result) {
            SubTipoDocumentoSVConsultarOut retVal = this.EndSubTipoDocumentoSVConsultar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the sub-type query.
        /// </summary>
        private void OnSubTipoDocumentoSVConsultarCompleted(object state) {
            // Skipped when no handler is attached, which also hides any error.
            if ((this.SubTipoDocumentoSVConsultarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Raises SubTipoDocumentoSVConsultarCompleted with typed args.
                this.SubTipoDocumentoSVConsultarCompleted(this, new SubTipoDocumentoSVConsultarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sub-type query with a null userState.
        /// </summary>
        public void SubTipoDocumentoSVConsultarAsync(SubTipoDocumentoSVConsultarIn objIn) {
            this.SubTipoDocumentoSVConsultarAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the sub-type query and returns at once. The result arrives only via the Completed
        /// event.
        /// </summary>
        public void SubTipoDocumentoSVConsultarAsync(SubTipoDocumentoSVConsultarIn objIn, object userState) {
            // Delegates are lazily created once and kept for later calls on this client.
            if ((this.onBeginSubTipoDocumentoSVConsultarDelegate == null)) {
                this.onBeginSubTipoDocumentoSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginSubTipoDocumentoSVConsultar);
            }
            if ((this.onEndSubTipoDocumentoSVConsultarDelegate == null)) {
                this.onEndSubTipoDocumentoSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndSubTipoDocumentoSVConsultar);
            }
            if ((this.onSubTipoDocumentoSVConsultarCompletedDelegate == null)) {
                this.onSubTipoDocumentoSVConsultarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubTipoDocumentoSVConsultarCompleted);
            }
            // InvokeAsync runs the call using the cached delegates and objIn as element 0.
            base.InvokeAsync(this.onBeginSubTipoDocumentoSVConsultarDelegate, new object[] {
                        objIn}, this.onEndSubTipoDocumentoSVConsultarDelegate, this.onSubTipoDocumentoSVConsultarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking collaborator query. The reply comes straight back, and errors propagate.
        /// </summary>
        public ColaboradorSVConsultarOut ColaboradorSVConsultar(ColaboradorSVConsultarIn objIn) {
            return base.Channel.ColaboradorSVConsultar(objIn);
        }
        
        /// <summary>
        /// Begin half of the collaborator query. asyncState is returned in the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginColaboradorSVConsultar(ColaboradorSVConsultarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginColaboradorSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the collaborator query. It returns the reply or rethrows the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ColaboradorSVConsultarOut EndColaboradorSVConsultar(System.IAsyncResult result) {
            return base.Channel.EndColaboradorSVConsultar(result);
        }
        
        /// <summary>
        /// Casts the sole element of the array from ColaboradorSVConsultarAsync to the typed
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginColaboradorSVConsultar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ColaboradorSVConsultarIn objIn = ((ColaboradorSVConsultarIn)(inValues[0]));
            return this.BeginColaboradorSVConsultar(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the collaborator reply into a one-element array for Results.
        /// </summary>
        private object[] OnEndColaboradorSVConsultar(System.IAsyncResult result) {
            ColaboradorSVConsultarOut retVal = this.EndColaboradorSVConsultar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the finished collaborator query to ColaboradorSVConsultarCompleted handlers.
        /// </summary>
        private void OnColaboradorSVConsultarCompleted(object state) {
            // The result is ignored when the event has no subscriber.
            if ((this.ColaboradorSVConsultarCompleted != null)) {
                System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args, keeping Error and UserState as ClientBase supplied them.
                this.ColaboradorSVConsultarCompleted(this, new ColaboradorSVConsultarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Collaborator query with userState null.
        /// </summary>
        public void ColaboradorSVConsultarAsync(ColaboradorSVConsultarIn objIn) {
            this.ColaboradorSVConsultarAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking collaborator query, reported only through its Completed event.
        /// </summary>
        public void ColaboradorSVConsultarAsync(ColaboradorSVConsultarIn objIn, object userState) {
            // Each delegate field is filled once and reused by every later call.
            if ((this.onBeginColaboradorSVConsultarDelegate == null)) {
                this.onBeginColaboradorSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.BeginOperationDelegate(this.OnBeginColaboradorSVConsultar);
            }
            if ((this.onEndColaboradorSVConsultarDelegate == null)) {
                this.onEndColaboradorSVConsultarDelegate = new System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>.EndOperationDelegate(this.OnEndColaboradorSVConsultar);
            }
            if ((this.onColaboradorSVConsultarCompletedDelegate == null)) {
                this.onColaboradorSVConsultarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnColaboradorSVConsultarCompleted);
            }
            // Hands InvokeAsync the one-element request array and the three cached delegates.
            base.InvokeAsync(this.onBeginColaboradorSVConsultarDelegate, new object[] {
                        objIn}, this.onEndColaboradorSVConsultarDelegate, this.onColaboradorSVConsultarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking insert of an expense request. It waits for the reply and throws on a fault,
        /// timeout or communication failure.
        /// </summary>
        public PedidoDespesaSVInserirOut PedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn) {
            return base.Channel.PedidoDespesaSVInserir(objIn);
        }
        
        /// <summary>
        /// Begin step for the expense insert on the channel. The returned IAsyncResult must later
        /// go to the matching End method to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoDespesaSVInserir(objIn, callback, asyncState);
        }
    }
}
