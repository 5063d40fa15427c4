/*
 * Exposes the remote operations of a WCF ClientBase client, mostly in three call styles: a
 * blocking call straight through base.Channel, a Begin/End pair over the channel's asynchronous
 * methods, and an XAsync method that reports through an XCompleted event. The event style runs
 * through ClientBase.InvokeAsync. OnBegin unpacks the request from an object array and calls
 * Begin, OnEnd calls End and wraps the reply in a one-element array, and OnCompleted turns the
 * completion state into typed event arguments. The delegates for each operation are kept in fields
 * of this partial class, created on first use and reused afterwards.
 */
namespace ELDEREL.Shared.wsGARLATOR {
    public partial class SolicitadoresC2BGeralClient {
        
        /// <summary>
        /// Raised through the sync context captured by InvokeAsync; the event field PacoSVPesquisarOrdensPagamentoCompleted may be null
        /// when nobody subscribed, and then the result is dropped without being read.
        /// </summary>
        private void OnPacoSVPesquisarOrdensPagamentoCompleted(object state) {
            if ((this.PacoSVPesquisarOrdensPagamentoCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds once the
                // end delegate has run; its Error holds any exception from End, so failures arrive
                // here instead of being thrown.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState pass through unchanged, so a handler can match this
                // completion to the userState given to PacoSVPesquisarOrdensPagamentoAsync.
                this.PacoSVPesquisarOrdensPagamentoCompleted(this, new PacoSVPesquisarOrdensPagamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; the completion then reports a null UserState.
        /// </summary>
        public void PacoSVPesquisarOrdensPagamentoAsync(OrdemPagamentoSVPesquisarIn objIn) {
            this.PacoSVPesquisarOrdensPagamentoAsync(objIn, null);
        }
        
        public void PacoSVPesquisarOrdensPagamentoAsync(OrdemPagamentoSVPesquisarIn objIn, object userState) {
            // Each delegate is created only while its field is null, so the first call builds all
            // three and later calls on this client reuse the same instances.
            if ((this.onBeginPacoSVPesquisarOrdensPagamentoDelegate == null)) {
                this.onBeginPacoSVPesquisarOrdensPagamentoDelegate = new BeginOperationDelegate(this.OnBeginPacoSVPesquisarOrdensPagamento);
            }
            if ((this.onEndPacoSVPesquisarOrdensPagamentoDelegate == null)) {
                this.onEndPacoSVPesquisarOrdensPagamentoDelegate = new EndOperationDelegate(this.OnEndPacoSVPesquisarOrdensPagamento);
            }
            if ((this.onPacoSVPesquisarOrdensPagamentoCompletedDelegate == null)) {
                // InvokeAsync posts this callback through the synchronization context it captured,
                // which is how the Completed event reaches the caller's context, such as a UI
                // thread.
                this.onPacoSVPesquisarOrdensPagamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPacoSVPesquisarOrdensPagamentoCompleted);
            }
            // The request travels as element 0 of this array, and the matching OnBegin method
            // reads it back from there.
            base.InvokeAsync(this.onBeginPacoSVPesquisarOrdensPagamentoDelegate, new object[] {
                        objIn}, this.onEndPacoSVPesquisarOrdensPagamentoDelegate, this.onPacoSVPesquisarOrdensPagamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies; a fault or communication error is thrown to the caller
        /// rather than reported through an event.
        /// </summary>
        public FacturaSVPesquisarOut PacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn) {
            return base.Channel.PacoSVPesquisarFacturas(objIn);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the callback runs when the reply is ready, and
        /// asyncState comes back on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPacoSVPesquisarFacturas(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BeginPacoSVPesquisarFacturas; it waits if the call is still
        /// running and rethrows any error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FacturaSVPesquisarOut EndPacoSVPesquisarFacturas(System.IAsyncResult result) {
            return base.Channel.EndPacoSVPesquisarFacturas(result);
        }
        
        private System.IAsyncResult OnBeginPacoSVPesquisarFacturas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts element 0 back to the request type; the array built in
            // PacoSVPesquisarFacturasAsync holds objIn there, so the cast matches.
            FacturaSVPesquisarIn objIn = ((FacturaSVPesquisarIn)(inValues[0]));
            return this.BeginPacoSVPesquisarFacturas(objIn, callback, asyncState);
        }
        
        private object[] OnEndPacoSVPesquisarFacturas(System.IAsyncResult result) {
            // The single reply is wrapped in an array to fit the EndOperationDelegate shape, and
            // ClientBase exposes this array as Results on the completion state.
            FacturaSVPesquisarOut retVal = this.EndPacoSVPesquisarFacturas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event field PacoSVPesquisarFacturasCompleted may be null; then completion is silently ignored.
        /// </summary>
        private void OnPacoSVPesquisarFacturasCompleted(object state) {
            if ((this.PacoSVPesquisarFacturasCompleted != null)) {
                // With no error, e.Results is the array from OnEndPacoSVPesquisarFacturas, with
                // the FacturaSVPesquisarOut at index 0.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PacoSVPesquisarFacturasCompleted(this, new PacoSVPesquisarFacturasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so subscribers cannot tell overlapping invoice searches apart
        /// by UserState.
        /// </summary>
        public void PacoSVPesquisarFacturasAsync(FacturaSVPesquisarIn objIn) {
            this.PacoSVPesquisarFacturasAsync(objIn, null);
        }
        
        public void PacoSVPesquisarFacturasAsync(FacturaSVPesquisarIn objIn, object userState) {
            // The same lazy setup as the other operations, but these fields hold the delegates for
            // invoice searches only.
            if ((this.onBeginPacoSVPesquisarFacturasDelegate == null)) {
                this.onBeginPacoSVPesquisarFacturasDelegate = new BeginOperationDelegate(this.OnBeginPacoSVPesquisarFacturas);
            }
            if ((this.onEndPacoSVPesquisarFacturasDelegate == null)) {
                this.onEndPacoSVPesquisarFacturasDelegate = new EndOperationDelegate(this.OnEndPacoSVPesquisarFacturas);
            }
            if ((this.onPacoSVPesquisarFacturasCompletedDelegate == null)) {
                this.onPacoSVPesquisarFacturasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPacoSVPesquisarFacturasCompleted);
            }
            // InvokeAsync returns before the service answers; the outcome arrives later through
            // OnPacoSVPesquisarFacturasCompleted.
            base.InvokeAsync(this.onBeginPacoSVPesquisarFacturasDelegate, new object[] {
                        objIn}, this.onEndPacoSVPesquisarFacturasDelegate, this.onPacoSVPesquisarFacturasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous invoice registration; it uses the same base.Channel as the asynchronous
        /// paths of this client.
        /// </summary>
        public FacturaSVRegistarOut PacoSVRegistarFacturas(FacturaSVRegistarIn objIn) {
            return base.Channel.PacoSVRegistarFacturas(objIn);
        }
        
        /// <summary>
        /// Returns an IAsyncResult that must later be passed to EndPacoSVRegistarFacturas to
        /// collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPacoSVRegistarFacturas(FacturaSVRegistarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPacoSVRegistarFacturas(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the registration started by BeginPacoSVRegistarFacturas and rethrows any
        /// service or channel error it hit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FacturaSVRegistarOut EndPacoSVRegistarFacturas(System.IAsyncResult result) {
            return base.Channel.EndPacoSVRegistarFacturas(result);
        }
        
        private System.IAsyncResult OnBeginPacoSVRegistarFacturas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the FacturaSVRegistarIn placed there by PacoSVRegistarFacturasAsync.
            FacturaSVRegistarIn objIn = ((FacturaSVRegistarIn)(inValues[0]));
            return this.BeginPacoSVRegistarFacturas(objIn, callback, asyncState);
        }
        
        private object[] OnEndPacoSVRegistarFacturas(System.IAsyncResult result) {
            // This one-element array becomes e.Results in OnPacoSVRegistarFacturasCompleted, where
            // it is handed to PacoSVRegistarFacturasCompletedEventArgs.
            FacturaSVRegistarOut retVal = this.EndPacoSVRegistarFacturas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for invoice registration; PacoSVRegistarFacturasCompleted null means no subscriber and the reply is
        /// discarded.
        /// </summary>
        private void OnPacoSVRegistarFacturasCompleted(object state) {
            if ((this.PacoSVRegistarFacturasCompleted != null)) {
                // e.Error carries any exception from EndPacoSVRegistarFacturas, so a failed
                // registration reaches subscribers as event data, not as a thrown exception.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PacoSVRegistarFacturasCompleted(this, new PacoSVRegistarFacturasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PacoSVRegistarFacturasAsync(FacturaSVRegistarIn objIn) {
            // Delegates with a null userState.
            this.PacoSVRegistarFacturasAsync(objIn, null);
        }
        
        public void PacoSVRegistarFacturasAsync(FacturaSVRegistarIn objIn, object userState) {
            // These three fields belong to registration alone, so its callbacks never mix with
            // those of the search operations.
            if ((this.onBeginPacoSVRegistarFacturasDelegate == null)) {
                this.onBeginPacoSVRegistarFacturasDelegate = new BeginOperationDelegate(this.OnBeginPacoSVRegistarFacturas);
            }
            if ((this.onEndPacoSVRegistarFacturasDelegate == null)) {
                this.onEndPacoSVRegistarFacturasDelegate = new EndOperationDelegate(this.OnEndPacoSVRegistarFacturas);
            }
            if ((this.onPacoSVRegistarFacturasCompletedDelegate == null)) {
                this.onPacoSVRegistarFacturasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPacoSVRegistarFacturasCompleted);
            }
            // The request is boxed into an object array; the typed reply comes back through
            // PacoSVRegistarFacturasCompleted.
            base.InvokeAsync(this.onBeginPacoSVRegistarFacturasDelegate, new object[] {
                        objIn}, this.onEndPacoSVRegistarFacturasDelegate, this.onPacoSVRegistarFacturasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the insert request and blocks for the CopiaContratoCertidaoTeorSVInserirOut; any
        /// exception from the channel propagates to the caller.
        /// </summary>
        public CopiaContratoCertidaoTeorSVInserirOut CopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn) {
            return base.Channel.CopiaContratoCertidaoTeorSVInserir(objIn);
        }
        
        /// <summary>
        /// The asynchronous half of the insert; it is paired with
        /// EndCopiaContratoCertidaoTeorSVInserir.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopiaContratoCertidaoTeorSVInserir(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed reply for the given IAsyncResult, or rethrows the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CopiaContratoCertidaoTeorSVInserirOut EndCopiaContratoCertidaoTeorSVInserir(System.IAsyncResult result) {
            return base.Channel.EndCopiaContratoCertidaoTeorSVInserir(result);
        }
        
        private System.IAsyncResult OnBeginCopiaContratoCertidaoTeorSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast relies on CopiaContratoCertidaoTeorSVInserirAsync putting objIn at index 0
            // of a one-element array.
            CopiaContratoCertidaoTeorSVInserirIn objIn = ((CopiaContratoCertidaoTeorSVInserirIn)(inValues[0]));
            return this.BeginCopiaContratoCertidaoTeorSVInserir(objIn, callback, asyncState);
        }
        
        private object[] OnEndCopiaContratoCertidaoTeorSVInserir(System.IAsyncResult result) {
            // Wraps the reply for ClientBase, which passes the array on as Results in the
            // completion state.
            CopiaContratoCertidaoTeorSVInserirOut retVal = this.EndCopiaContratoCertidaoTeorSVInserir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// CopiaContratoCertidaoTeorSVInserirCompleted null means no subscriber; the outcome, including any error, is then dropped.
        /// </summary>
        private void OnCopiaContratoCertidaoTeorSVInserirCompleted(object state) {
            if ((this.CopiaContratoCertidaoTeorSVInserirCompleted != null)) {
                // Reached through the posted SendOrPostCallback, so the handler runs in the
                // context captured when the call started.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CopiaContratoCertidaoTeorSVInserirCompleted(this, new CopiaContratoCertidaoTeorSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CopiaContratoCertidaoTeorSVInserirAsync(CopiaContratoCertidaoTeorSVInserirIn objIn) {
            // The convenience overload leaves userState null.
            this.CopiaContratoCertidaoTeorSVInserirAsync(objIn, null);
        }
        
        public void CopiaContratoCertidaoTeorSVInserirAsync(CopiaContratoCertidaoTeorSVInserirIn objIn, object userState) {
            // Cached on first use, like the delegates of every other operation in this class.
            if ((this.onBeginCopiaContratoCertidaoTeorSVInserirDelegate == null)) {
                this.onBeginCopiaContratoCertidaoTeorSVInserirDelegate = new BeginOperationDelegate(this.OnBeginCopiaContratoCertidaoTeorSVInserir);
            }
            if ((this.onEndCopiaContratoCertidaoTeorSVInserirDelegate == null)) {
                this.onEndCopiaContratoCertidaoTeorSVInserirDelegate = new EndOperationDelegate(this.OnEndCopiaContratoCertidaoTeorSVInserir);
            }
            if ((this.onCopiaContratoCertidaoTeorSVInserirCompletedDelegate == null)) {
                this.onCopiaContratoCertidaoTeorSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopiaContratoCertidaoTeorSVInserirCompleted);
            }
            // Hands the begin, end and completion delegates to ClientBase, which chains them:
            // Begin now, End when the reply arrives, then the posted completion.
            base.InvokeAsync(this.onBeginCopiaContratoCertidaoTeorSVInserirDelegate, new object[] {
                        objIn}, this.onEndCopiaContratoCertidaoTeorSVInserirDelegate, this.onCopiaContratoCertidaoTeorSVInserirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking file lookup; the reply object is returned exactly as the channel produces it.
        /// </summary>
        public FicheiroSVConsultarFicheiroOut FicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn) {
            return base.Channel.FicheiroSVConsultarFicheiro(objIn);
        }
        
        /// <summary>
        /// Starts the file lookup without waiting; the callback fires when the channel has a reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFicheiroSVConsultarFicheiro(objIn, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup begun by BeginFicheiroSVConsultarFicheiro and rethrows any failure
        /// from that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FicheiroSVConsultarFicheiroOut EndFicheiroSVConsultarFicheiro(System.IAsyncResult result) {
            return base.Channel.EndFicheiroSVConsultarFicheiro(result);
        }
        
        private System.IAsyncResult OnBeginFicheiroSVConsultarFicheiro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the FicheiroSVConsultarFicheiroIn that FicheiroSVConsultarFicheiroAsync
            // placed at index 0.
            FicheiroSVConsultarFicheiroIn objIn = ((FicheiroSVConsultarFicheiroIn)(inValues[0]));
            return this.BeginFicheiroSVConsultarFicheiro(objIn, callback, asyncState);
        }
        
        private object[] OnEndFicheiroSVConsultarFicheiro(System.IAsyncResult result) {
            // Returns the reply in a one-element array, the form that
            // FicheiroSVConsultarFicheiroCompletedEventArgs receives as Results.
            FicheiroSVConsultarFicheiroOut retVal = this.EndFicheiroSVConsultarFicheiro(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// FicheiroSVConsultarFicheiroCompleted null means no subscriber for file retrieval completions.
        /// </summary>
        private void OnFicheiroSVConsultarFicheiroCompleted(object state) {
            if ((this.FicheiroSVConsultarFicheiroCompleted != null)) {
                // The cast holds because ClientBase always passes its own completion state to this
                // callback.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FicheiroSVConsultarFicheiroCompleted(this, new FicheiroSVConsultarFicheiroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FicheiroSVConsultarFicheiroAsync(FicheiroSVConsultarFicheiroIn objIn) {
            // Uses a null userState.
            this.FicheiroSVConsultarFicheiroAsync(objIn, null);
        }
        
        public void FicheiroSVConsultarFicheiroAsync(FicheiroSVConsultarFicheiroIn objIn, object userState) {
            // Creates the lookup's delegates once per client instance and reuses them on later
            // calls.
            if ((this.onBeginFicheiroSVConsultarFicheiroDelegate == null)) {
                this.onBeginFicheiroSVConsultarFicheiroDelegate = new BeginOperationDelegate(this.OnBeginFicheiroSVConsultarFicheiro);
            }
            if ((this.onEndFicheiroSVConsultarFicheiroDelegate == null)) {
                this.onEndFicheiroSVConsultarFicheiroDelegate = new EndOperationDelegate(this.OnEndFicheiroSVConsultarFicheiro);
            }
            if ((this.onFicheiroSVConsultarFicheiroCompletedDelegate == null)) {
                this.onFicheiroSVConsultarFicheiroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFicheiroSVConsultarFicheiroCompleted);
            }
            // Returns at once; the result, error or cancellation is delivered later through
            // FicheiroSVConsultarFicheiroCompleted.
            base.InvokeAsync(this.onBeginFicheiroSVConsultarFicheiroDelegate, new object[] {
                        objIn}, this.onEndFicheiroSVConsultarFicheiroDelegate, this.onFicheiroSVConsultarFicheiroCompletedDelegate, userState);
        }
    }
}
