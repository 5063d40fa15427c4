/*
 * Offers remote service operations as a blocking call, as a Begin/End pair and as an event-based
 * Async method, all on a WCF ClientBase channel. The blocking and Begin/End members forward
 * straight to base.Channel, which does the serialization and transport. The event-based path goes
 * through ClientBase.InvokeAsync, which takes three delegates per operation. An OnBegin adapter
 * unpacks the request from an object array and calls Begin. An OnEnd adapter calls End and packs
 * the reply into a one-element array. An OnCompleted callback turns InvokeAsync's completion
 * arguments into the operation's own event arguments and raises its Completed event.
 */
namespace ELDEREL.Shared.wsGARLATOR {
    using System;
    
    
    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>, ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral {
        
        /// <summary>
        /// Completes a BeginPedidoDespesaSVInserir call and must be given the IAsyncResult that
        /// Begin returned. It waits for the reply if it has not yet arrived. Service faults and
        /// communication errors surface here as exceptions. The Advanced browsable state hides it
        /// from default IntelliSense lists, so callers see the simpler forms first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirOut EndPedidoDespesaSVInserir(System.IAsyncResult result) {
            return base.Channel.EndPedidoDespesaSVInserir(result);
        }
        
        /// <summary>
        /// Begin step in the shape InvokeAsync expects. InvokeAsync passes back the array built in
        /// PedidoDespesaSVInserirAsync, so element 0 is always the request given there, possibly
        /// null. The cast restores its type before the typed Begin call. asyncState here belongs to
        /// InvokeAsync's own bookkeeping, not to the caller's userState.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoDespesaSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirIn)(inValues[0]));
            return this.BeginPedidoDespesaSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync. It calls the typed End and wraps the single reply in a
        /// one-element array, because InvokeAsync carries results as object[]. If End throws,
        /// InvokeAsync catches the exception and reports it as the completion Error instead of
        /// letting it escape.
        /// </summary>
        private object[] OnEndPedidoDespesaSVInserir(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirOut retVal = this.EndPedidoDespesaSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the AsyncOperation it created, so it runs on the
        /// SynchronizationContext captured when PedidoDespesaSVInserirAsync was called, such as a
        /// UI thread. With no subscriber, the outcome is not seen by anyone, including any error.
        /// </summary>
        private void OnPedidoDespesaSVInserirCompleted(object state) {
            if ((this.PedidoDespesaSVInserirCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Its Results is
                // the array returned by OnEndPedidoDespesaSVInserir, and its Error holds any
                // exception raised along the way.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoDespesaSVInserirCompleted(this, new PedidoDespesaSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state: it passes null, so the Completed event arguments carry a
        /// null UserState.
        /// </summary>
        public void PedidoDespesaSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirIn objIn) {
            this.PedidoDespesaSVInserirAsync(objIn, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once, without waiting for the reply. The result or error
        /// arrives only through PedidoDespesaSVInserirCompleted.
        /// </summary>
        public void PedidoDespesaSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoDespesaSVInserirIn objIn, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginPedidoDespesaSVInserirDelegate == null)) {
                this.onBeginPedidoDespesaSVInserirDelegate = new BeginOperationDelegate(this.OnBeginPedidoDespesaSVInserir);
            }
            if ((this.onEndPedidoDespesaSVInserirDelegate == null)) {
                this.onEndPedidoDespesaSVInserirDelegate = new EndOperationDelegate(this.OnEndPedidoDespesaSVInserir);
            }
            if ((this.onPedidoDespesaSVInserirCompletedDelegate == null)) {
                this.onPedidoDespesaSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoDespesaSVInserirCompleted);
            }
            // InvokeAsync runs the begin delegate, later the end delegate, then posts the
            // completed delegate. The request travels in a fresh one-element array, and userState
            // passes through untouched to the event arguments.
            base.InvokeAsync(this.onBeginPedidoDespesaSVInserirDelegate, new object[] {
                        objIn}, this.onEndPedidoDespesaSVInserirDelegate, this.onPedidoDespesaSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: sends the request and waits on the calling thread for the reply, bounded
        /// by the binding's timeouts. A service fault or communication failure is thrown here as an
        /// exception.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadOut DocumentacaoSVUpload(ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn objIn) {
            return base.Channel.DocumentacaoSVUpload(objIn);
        }
        
        /// <summary>
        /// Starts the request on the channel and returns an IAsyncResult without waiting. The
        /// callback runs when the exchange finishes. EndDocumentacaoSVUpload must then be called
        /// with that same IAsyncResult to obtain the reply or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDocumentacaoSVUpload(ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentacaoSVUpload(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginDocumentacaoSVUpload and returns the typed reply,
        /// waiting if the exchange has not finished. Errors from the call are thrown here, not from
        /// Begin's callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadOut EndDocumentacaoSVUpload(System.IAsyncResult result) {
            return base.Channel.EndDocumentacaoSVUpload(result);
        }
        
        /// <summary>
        /// Example: DocumentacaoSVUploadAsync(x, "s") makes InvokeAsync call this with inValues = {
        /// x }. The cast gives back x, and the call continues through the public Begin method, so
        /// both paths use the same channel call.
        /// </summary>
        private System.IAsyncResult OnBeginDocumentacaoSVUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn objIn = ((ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn)(inValues[0]));
            return this.BeginDocumentacaoSVUpload(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Continuing the example, the reply r from EndDocumentacaoSVUpload becomes { r }. That
        /// array is what OnDocumentacaoSVUploadCompleted later hands to
        /// DocumentacaoSVUploadCompletedEventArgs as Results.
        /// </summary>
        private object[] OnEndDocumentacaoSVUpload(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadOut retVal = this.EndDocumentacaoSVUpload(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DocumentacaoSVUploadCompleted on the context captured at the Async call. When
        /// nothing is subscribed, the call still ran on the service, but its reply is not delivered
        /// anywhere.
        /// </summary>
        private void OnDocumentacaoSVUploadCompleted(object state) {
            if ((this.DocumentacaoSVUploadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across as they are. In the
                // example, a subscriber sees { r }, any exception from EndDocumentacaoSVUpload,
                // and "s" as the user state.
                this.DocumentacaoSVUploadCompleted(this, new DocumentacaoSVUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null.
        /// </summary>
        public void DocumentacaoSVUploadAsync(ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn objIn) {
            this.DocumentacaoSVUploadAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives. Each call starts its own exchange, and each outcome is
        /// reported through DocumentacaoSVUploadCompleted. A caller that starts several can tell
        /// them apart by the userState it passes.
        /// </summary>
        public void DocumentacaoSVUploadAsync(ELDEREL.Shared.wsGARLATOR.DocumentacaoSVUploadIn objIn, object userState) {
            // Lazily creates and caches the begin, end and completed delegates for this operation.
            // They are reused by every later call on this client instance.
            if ((this.onBeginDocumentacaoSVUploadDelegate == null)) {
                this.onBeginDocumentacaoSVUploadDelegate = new BeginOperationDelegate(this.OnBeginDocumentacaoSVUpload);
            }
            if ((this.onEndDocumentacaoSVUploadDelegate == null)) {
                this.onEndDocumentacaoSVUploadDelegate = new EndOperationDelegate(this.OnEndDocumentacaoSVUpload);
            }
            if ((this.onDocumentacaoSVUploadCompletedDelegate == null)) {
                this.onDocumentacaoSVUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDocumentacaoSVUploadCompleted);
            }
            // Hands the request, wrapped as { objIn }, to InvokeAsync together with the cached
            // delegates. The caller's userState is carried through to the event arguments.
            base.InvokeAsync(this.onBeginDocumentacaoSVUploadDelegate, new object[] {
                        objIn}, this.onEndDocumentacaoSVUploadDelegate, this.onDocumentacaoSVUploadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form of the operation. It sends objIn over the channel and returns the typed
        /// reply, or throws if the service faults or the channel fails.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosOut EntregaDocumentacaoSVIndicarRecebidos(ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn objIn) {
            return base.Channel.EntregaDocumentacaoSVIndicarRecebidos(objIn);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern: it returns immediately with an IAsyncResult.
        /// That IAsyncResult must later be passed to EndEntregaDocumentacaoSVIndicarRecebidos.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEntregaDocumentacaoSVIndicarRecebidos(ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntregaDocumentacaoSVIndicarRecebidos(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End half: it returns the reply for the matching Begin call and rethrows any error from
        /// that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosOut EndEntregaDocumentacaoSVIndicarRecebidos(System.IAsyncResult result) {
            return base.Channel.EndEntregaDocumentacaoSVIndicarRecebidos(result);
        }
        
        /// <summary>
        /// InvokeAsync supplies the one-element array built in
        /// EntregaDocumentacaoSVIndicarRecebidosAsync. The element is cast back to the request type
        /// and sent through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginEntregaDocumentacaoSVIndicarRecebidos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn objIn = ((ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn)(inValues[0]));
            return this.BeginEntregaDocumentacaoSVIndicarRecebidos(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as a one-element array for InvokeAsync. An exception thrown by End is
        /// caught by InvokeAsync and reported as the completion Error.
        /// </summary>
        private object[] OnEndEntregaDocumentacaoSVIndicarRecebidos(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosOut retVal = this.EndEntregaDocumentacaoSVIndicarRecebidos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EntregaDocumentacaoSVIndicarRecebidosCompleted on the captured
        /// SynchronizationContext. It does nothing if there are no subscribers.
        /// </summary>
        private void OnEntregaDocumentacaoSVIndicarRecebidosCompleted(object state) {
            if ((this.EntregaDocumentacaoSVIndicarRecebidosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event arguments from InvokeAsync's results array, error,
                // cancellation flag and the caller's user state.
                this.EntregaDocumentacaoSVIndicarRecebidosCompleted(this, new EntregaDocumentacaoSVIndicarRecebidosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void EntregaDocumentacaoSVIndicarRecebidosAsync(ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn objIn) {
            this.EntregaDocumentacaoSVIndicarRecebidosAsync(objIn, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once, and the outcome is delivered by
        /// EntregaDocumentacaoSVIndicarRecebidosCompleted.
        /// </summary>
        public void EntregaDocumentacaoSVIndicarRecebidosAsync(ELDEREL.Shared.wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn objIn, object userState) {
            // The delegates are created only on first use and then cached in fields for later
            // calls.
            if ((this.onBeginEntregaDocumentacaoSVIndicarRecebidosDelegate == null)) {
                this.onBeginEntregaDocumentacaoSVIndicarRecebidosDelegate = new BeginOperationDelegate(this.OnBeginEntregaDocumentacaoSVIndicarRecebidos);
            }
            if ((this.onEndEntregaDocumentacaoSVIndicarRecebidosDelegate == null)) {
                this.onEndEntregaDocumentacaoSVIndicarRecebidosDelegate = new EndOperationDelegate(this.OnEndEntregaDocumentacaoSVIndicarRecebidos);
            }
            if ((this.onEntregaDocumentacaoSVIndicarRecebidosCompletedDelegate == null)) {
                this.onEntregaDocumentacaoSVIndicarRecebidosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntregaDocumentacaoSVIndicarRecebidosCompleted);
            }
            // The request is packed as { objIn }, and OnBeginEntregaDocumentacaoSVIndicarRecebidos
            // unpacks it again.
            base.InvokeAsync(this.onBeginEntregaDocumentacaoSVIndicarRecebidosDelegate, new object[] {
                        objIn}, this.onEndEntregaDocumentacaoSVIndicarRecebidosDelegate, this.onEntregaDocumentacaoSVIndicarRecebidosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's reply for the given request, or throws on a
        /// fault, timeout or channel error.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoOut PedidoSVListarActividadesEmCurso(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn objIn) {
            return base.Channel.PedidoSVListarActividadesEmCurso(objIn);
        }
        
        /// <summary>
        /// Starts the request without blocking. The returned IAsyncResult must go to
        /// EndPedidoSVListarActividadesEmCurso to get the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVListarActividadesEmCurso(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVListarActividadesEmCurso(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the exchange started by BeginPedidoSVListarActividadesEmCurso, returning the
        /// reply or throwing its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoOut EndPedidoSVListarActividadesEmCurso(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVListarActividadesEmCurso(result);
        }
        
        /// <summary>
        /// Unpacks element 0 of the array that PedidoSVListarActividadesEmCursoAsync built and
        /// continues through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVListarActividadesEmCurso(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn)(inValues[0]));
            return this.BeginPedidoSVListarActividadesEmCurso(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single reply as { retVal }, which later reaches the completed event arguments
        /// as Results.
        /// </summary>
        private object[] OnEndPedidoSVListarActividadesEmCurso(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoOut retVal = this.EndPedidoSVListarActividadesEmCurso(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoSVListarActividadesEmCursoCompleted on the context of the original Async
        /// call. It does nothing without subscribers.
        /// </summary>
        private void OnPedidoSVListarActividadesEmCursoCompleted(object state) {
            if ((this.PedidoSVListarActividadesEmCursoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVListarActividadesEmCursoCompleted(this, new PedidoSVListarActividadesEmCursoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void PedidoSVListarActividadesEmCursoAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn objIn) {
            this.PedidoSVListarActividadesEmCursoAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives. The cached delegates are built once, and the reply is
        /// reported through PedidoSVListarActividadesEmCursoCompleted.
        /// </summary>
        public void PedidoSVListarActividadesEmCursoAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesEmCursoIn objIn, object userState) {
            if ((this.onBeginPedidoSVListarActividadesEmCursoDelegate == null)) {
                this.onBeginPedidoSVListarActividadesEmCursoDelegate = new BeginOperationDelegate(this.OnBeginPedidoSVListarActividadesEmCurso);
            }
            if ((this.onEndPedidoSVListarActividadesEmCursoDelegate == null)) {
                this.onEndPedidoSVListarActividadesEmCursoDelegate = new EndOperationDelegate(this.OnEndPedidoSVListarActividadesEmCurso);
            }
            if ((this.onPedidoSVListarActividadesEmCursoCompletedDelegate == null)) {
                this.onPedidoSVListarActividadesEmCursoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVListarActividadesEmCursoCompleted);
            }
            // Request, delegates and userState go to InvokeAsync, which runs begin, then end, then
            // the completion callback.
            base.InvokeAsync(this.onBeginPedidoSVListarActividadesEmCursoDelegate, new object[] {
                        objIn}, this.onEndPedidoSVListarActividadesEmCursoDelegate, this.onPedidoSVListarActividadesEmCursoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: it waits for the reply and throws any fault or communication error.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasOut PedidoSVListarActividadesRealizadas(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn objIn) {
            return base.Channel.PedidoSVListarActividadesRealizadas(objIn);
        }
        
        /// <summary>
        /// Asynchronous start. It must be paired with EndPedidoSVListarActividadesRealizadas using
        /// the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVListarActividadesRealizadas(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVListarActividadesRealizadas(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply of the matching Begin call, waiting if needed and rethrowing its
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasOut EndPedidoSVListarActividadesRealizadas(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVListarActividadesRealizadas(result);
        }
        
        /// <summary>
        /// Restores the request type from element 0 of InvokeAsync's array before starting the
        /// call.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVListarActividadesRealizadas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn)(inValues[0]));
            return this.BeginPedidoSVListarActividadesRealizadas(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array for InvokeAsync. A throw here becomes the
        /// completion Error.
        /// </summary>
        private object[] OnEndPedidoSVListarActividadesRealizadas(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasOut retVal = this.EndPedidoSVListarActividadesRealizadas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoSVListarActividadesRealizadasCompleted on the captured context. It does
        /// nothing when nothing is subscribed.
        /// </summary>
        private void OnPedidoSVListarActividadesRealizadasCompleted(object state) {
            if ((this.PedidoSVListarActividadesRealizadasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVListarActividadesRealizadasCompleted(this, new PedidoSVListarActividadesRealizadasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void PedidoSVListarActividadesRealizadasAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn objIn) {
            this.PedidoSVListarActividadesRealizadasAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking start whose result is delivered only by
        /// PedidoSVListarActividadesRealizadasCompleted. Delegates are created on first call and
        /// reused.
        /// </summary>
        public void PedidoSVListarActividadesRealizadasAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarActividadesRealizadasIn objIn, object userState) {
            if ((this.onBeginPedidoSVListarActividadesRealizadasDelegate == null)) {
                this.onBeginPedidoSVListarActividadesRealizadasDelegate = new BeginOperationDelegate(this.OnBeginPedidoSVListarActividadesRealizadas);
            }
            if ((this.onEndPedidoSVListarActividadesRealizadasDelegate == null)) {
                this.onEndPedidoSVListarActividadesRealizadasDelegate = new EndOperationDelegate(this.OnEndPedidoSVListarActividadesRealizadas);
            }
            if ((this.onPedidoSVListarActividadesRealizadasCompletedDelegate == null)) {
                this.onPedidoSVListarActividadesRealizadasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVListarActividadesRealizadasCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoSVListarActividadesRealizadasDelegate, new object[] {
                        objIn}, this.onEndPedidoSVListarActividadesRealizadasDelegate, this.onPedidoSVListarActividadesRealizadasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: it returns the typed reply or throws on fault, timeout or channel
        /// failure.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirOut PedidoAtribuicaoSVInserir(ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn objIn) {
            return base.Channel.PedidoAtribuicaoSVInserir(objIn);
        }
        
        /// <summary>
        /// Starts the call and returns an IAsyncResult at once. Pass that IAsyncResult to
        /// EndPedidoAtribuicaoSVInserir to complete it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoAtribuicaoSVInserir(ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoAtribuicaoSVInserir(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirOut EndPedidoAtribuicaoSVInserir(System.IAsyncResult result) {
            return base.Channel.EndPedidoAtribuicaoSVInserir(result);
        }
        
        /// <summary>
        /// Takes the request back out of InvokeAsync's one-element array and starts it through the
        /// public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoAtribuicaoSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn)(inValues[0]));
            return this.BeginPedidoAtribuicaoSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed reply into the one-element results array that InvokeAsync carries to the
        /// completion callback.
        /// </summary>
        private object[] OnEndPedidoAtribuicaoSVInserir(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirOut retVal = this.EndPedidoAtribuicaoSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoAtribuicaoSVInserirCompleted on the original caller's context. If no
        /// handler is attached, the outcome is not delivered.
        /// </summary>
        private void OnPedidoAtribuicaoSVInserirCompleted(object state) {
            if ((this.PedidoAtribuicaoSVInserirCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoAtribuicaoSVInserirCompleted(this, new PedidoAtribuicaoSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoAtribuicaoSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn objIn) {
            this.PedidoAtribuicaoSVInserirAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives through PedidoAtribuicaoSVInserirCompleted with
        /// the given userState. The delegate fields are filled on first use.
        /// </summary>
        public void PedidoAtribuicaoSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoAtribuicaoSVInserirIn objIn, object userState) {
            if ((this.onBeginPedidoAtribuicaoSVInserirDelegate == null)) {
                this.onBeginPedidoAtribuicaoSVInserirDelegate = new BeginOperationDelegate(this.OnBeginPedidoAtribuicaoSVInserir);
            }
            if ((this.onEndPedidoAtribuicaoSVInserirDelegate == null)) {
                this.onEndPedidoAtribuicaoSVInserirDelegate = new EndOperationDelegate(this.OnEndPedidoAtribuicaoSVInserir);
            }
            if ((this.onPedidoAtribuicaoSVInserirCompletedDelegate == null)) {
                this.onPedidoAtribuicaoSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoAtribuicaoSVInserirCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoAtribuicaoSVInserirDelegate, new object[] {
                        objIn}, this.onEndPedidoAtribuicaoSVInserirDelegate, this.onPedidoAtribuicaoSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: it waits for the reply and throws any fault or communication error.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirOut PedidoApoioSVInserir(ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn objIn) {
            return base.Channel.PedidoApoioSVInserir(objIn);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair; its IAsyncResult must be handed to
        /// EndPedidoApoioSVInserir.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoApoioSVInserir(ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoApoioSVInserir(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirOut EndPedidoApoioSVInserir(System.IAsyncResult result) {
            return base.Channel.EndPedidoApoioSVInserir(result);
        }
        
        /// <summary>
        /// Element 0 is the request placed there by PedidoApoioSVInserirAsync. The cast restores
        /// its type for the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoApoioSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn)(inValues[0]));
            return this.BeginPedidoApoioSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as { retVal }. InvokeAsync reports an exception from End as the
        /// completion Error instead.
        /// </summary>
        private object[] OnEndPedidoApoioSVInserir(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirOut retVal = this.EndPedidoApoioSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoApoioSVInserirCompleted on the captured context, only if a handler is
        /// attached.
        /// </summary>
        private void OnPedidoApoioSVInserirCompleted(object state) {
            if ((this.PedidoApoioSVInserirCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoApoioSVInserirCompleted(this, new PedidoApoioSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoApoioSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn objIn) {
            this.PedidoApoioSVInserirAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking start. Cached delegates are created once per client, and the reply arrives
        /// through PedidoApoioSVInserirCompleted.
        /// </summary>
        public void PedidoApoioSVInserirAsync(ELDEREL.Shared.wsGARLATOR.PedidoApoioSVInserirIn objIn, object userState) {
            if ((this.onBeginPedidoApoioSVInserirDelegate == null)) {
                this.onBeginPedidoApoioSVInserirDelegate = new BeginOperationDelegate(this.OnBeginPedidoApoioSVInserir);
            }
            if ((this.onEndPedidoApoioSVInserirDelegate == null)) {
                this.onEndPedidoApoioSVInserirDelegate = new EndOperationDelegate(this.OnEndPedidoApoioSVInserir);
            }
            if ((this.onPedidoApoioSVInserirCompletedDelegate == null)) {
                this.onPedidoApoioSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoApoioSVInserirCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoApoioSVInserirDelegate, new object[] {
                        objIn}, this.onEndPedidoApoioSVInserirDelegate, this.onPedidoApoioSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the reply for objIn, or throwing on failure.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosOut PedidoSVListarFicheiros(ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn objIn) {
            return base.Channel.PedidoSVListarFicheiros(objIn);
        }
        
        /// <summary>
        /// Starts the request and returns at once. Pair it with EndPedidoSVListarFicheiros using
        /// the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVListarFicheiros(ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVListarFicheiros(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosOut EndPedidoSVListarFicheiros(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVListarFicheiros(result);
        }
        
        /// <summary>
        /// Unpacks the request that PedidoSVListarFicheirosAsync wrapped into a one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVListarFicheiros(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn)(inValues[0]));
            return this.BeginPedidoSVListarFicheiros(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// The reply travels to PedidoSVListarFicheirosCompletedEventArgs inside this one-element
        /// array.
        /// </summary>
        private object[] OnEndPedidoSVListarFicheiros(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosOut retVal = this.EndPedidoSVListarFicheiros(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoSVListarFicheirosCompleted on the original caller's context. With no
        /// handler, the reply is not seen.
        /// </summary>
        private void OnPedidoSVListarFicheirosCompleted(object state) {
            if ((this.PedidoSVListarFicheirosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVListarFicheirosCompleted(this, new PedidoSVListarFicheirosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoSVListarFicheirosAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn objIn) {
            this.PedidoSVListarFicheirosAsync(objIn, null);
        }
        
        /// <summary>
        /// Returns without waiting. The cached delegates and InvokeAsync carry the call through to
        /// PedidoSVListarFicheirosCompleted.
        /// </summary>
        public void PedidoSVListarFicheirosAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarFicheirosIn objIn, object userState) {
            if ((this.onBeginPedidoSVListarFicheirosDelegate == null)) {
                this.onBeginPedidoSVListarFicheirosDelegate = new BeginOperationDelegate(this.OnBeginPedidoSVListarFicheiros);
            }
            if ((this.onEndPedidoSVListarFicheirosDelegate == null)) {
                this.onEndPedidoSVListarFicheirosDelegate = new EndOperationDelegate(this.OnEndPedidoSVListarFicheiros);
            }
            if ((this.onPedidoSVListarFicheirosCompletedDelegate == null)) {
                this.onPedidoSVListarFicheirosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVListarFicheirosCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoSVListarFicheirosDelegate, new object[] {
                        objIn}, this.onEndPedidoSVListarFicheirosDelegate, this.onPedidoSVListarFicheirosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: it returns the service's reply or throws the fault or communication
        /// error.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosOut PedidoSVListarDocumentos(ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn objIn) {
            return base.Channel.PedidoSVListarDocumentos(objIn);
        }
        
        /// <summary>
        /// Asynchronous start. The returned IAsyncResult must be passed to
        /// EndPedidoSVListarDocumentos.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVListarDocumentos(ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVListarDocumentos(objIn, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosOut EndPedidoSVListarDocumentos(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVListarDocumentos(result);
        }
        
        /// <summary>
        /// Restores the request from element 0 of the array built in PedidoSVListarDocumentosAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPedidoSVListarDocumentos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn objIn = ((ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn)(inValues[0]));
            return this.BeginPedidoSVListarDocumentos(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for InvokeAsync. A throw here becomes the completion Error.
        /// </summary>
        private object[] OnEndPedidoSVListarDocumentos(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosOut retVal = this.EndPedidoSVListarDocumentos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PedidoSVListarDocumentosCompleted on the captured context if anyone is
        /// subscribed.
        /// </summary>
        private void OnPedidoSVListarDocumentosCompleted(object state) {
            if ((this.PedidoSVListarDocumentosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PedidoSVListarDocumentosCompleted(this, new PedidoSVListarDocumentosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PedidoSVListarDocumentosAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn objIn) {
            this.PedidoSVListarDocumentosAsync(objIn, null);
        }
        
        /// <summary>
        /// Non-blocking start. Delegates are built on first use and reused, and the reply comes
        /// through PedidoSVListarDocumentosCompleted.
        /// </summary>
        public void PedidoSVListarDocumentosAsync(ELDEREL.Shared.wsGARLATOR.PedidoSVListarDocumentosIn objIn, object userState) {
            if ((this.onBeginPedidoSVListarDocumentosDelegate == null)) {
                this.onBeginPedidoSVListarDocumentosDelegate = new BeginOperationDelegate(this.OnBeginPedidoSVListarDocumentos);
            }
            if ((this.onEndPedidoSVListarDocumentosDelegate == null)) {
                this.onEndPedidoSVListarDocumentosDelegate = new EndOperationDelegate(this.OnEndPedidoSVListarDocumentos);
            }
            if ((this.onPedidoSVListarDocumentosCompletedDelegate == null)) {
                this.onPedidoSVListarDocumentosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPedidoSVListarDocumentosCompleted);
            }
            base.InvokeAsync(this.onBeginPedidoSVListarDocumentosDelegate, new object[] {
                        objIn}, this.onEndPedidoSVListarDocumentosDelegate, this.onPedidoSVListarDocumentosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form of this operation: the request type is OrdemPagamentoSVPesquisarIn and the
        /// reply type is OrdemPagamentoSVPesquisarOut. It throws on fault or channel failure.
        /// </summary>
        public ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarOut PacoSVPesquisarOrdensPagamento(ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarIn objIn) {
            return base.Channel.PacoSVPesquisarOrdensPagamento(objIn);
        }
        
        /// <summary>
        /// Starts the request without blocking. EndPacoSVPesquisarOrdensPagamento must receive the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPacoSVPesquisarOrdensPagamento(ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPacoSVPesquisarOrdensPagamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the OrdemPagamentoSVPesquisarOut reply for the matching Begin call, rethrowing
        /// any error from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarOut EndPacoSVPesquisarOrdensPagamento(System.IAsyncResult result) {
            return base.Channel.EndPacoSVPesquisarOrdensPagamento(result);
        }
        
        /// <summary>
        /// Begin step in the shape InvokeAsync expects. Element 0 of inValues is cast back to
        /// OrdemPagamentoSVPesquisarIn before the public Begin method is called.
        /// </summary>
        private System.IAsyncResult OnBeginPacoSVPesquisarOrdensPagamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarIn objIn = ((ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarIn)(inValues[0]));
            return this.BeginPacoSVPesquisarOrdensPagamento(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync. It wraps the single reply as { retVal }, and an exception from
        /// End is captured as the completion Error.
        /// </summary>
        private object[] OnEndPacoSVPesquisarOrdensPagamento(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.OrdemPagamentoSVPesquisarOut retVal = this.EndPacoSVPesquisarOrdensPagamento(result);
            return new object[] {
                    retVal};
        }
    }
}
