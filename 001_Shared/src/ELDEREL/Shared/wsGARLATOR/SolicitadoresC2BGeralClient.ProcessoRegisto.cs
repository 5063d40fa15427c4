namespace ELDEREL.Shared.wsGARLATOR {
    using System;

    public partial class SolicitadoresC2BGeralClient : System.ServiceModel.ClientBase<ISolicitadoresC2BGeral>, ISolicitadoresC2BGeral {


        /// <remarks/>
        public ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut ProcessoConcluidoSVInserir(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn objIn) {
            // Blocks until the reply arrives. Service faults and transport failures surface as
            // exceptions thrown from the channel.
            return base.Channel.ProcessoConcluidoSVInserir(objIn);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessoConcluidoSVInserir(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be passed to EndProcessoConcluidoSVInserir on this
            // client to get the reply or the call's error.
            return base.Channel.BeginProcessoConcluidoSVInserir(objIn, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut EndProcessoConcluidoSVInserir(System.IAsyncResult result) {
            // Blocks until the call started by the matching Begin call has finished, then returns
            // the reply or throws its error.
            return base.Channel.EndProcessoConcluidoSVInserir(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync requires. It unpacks
        /// the request from the untyped argument array.
        /// </summary>
        private System.IAsyncResult OnBeginProcessoConcluidoSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Throws InvalidCastException if index 0 holds anything but the request type. Only
            // ProcessoConcluidoSVInserirAsync builds this array.
            ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn inValue0 = ((ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn)(inValues[0]));
            return this.BeginProcessoConcluidoSVInserir(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. The array it returns becomes e.Results
        /// in the completed callback.
        /// </summary>
        private object[] OnEndProcessoConcluidoSVInserir(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut retVal = this.EndProcessoConcluidoSVInserir(result);
            // The reply is the sole element of this array.
            // ProcessoConcluidoSVInserirCompletedEventArgs.Result casts results[0], so the
            // position and type here must stay in step with it.
            return new object[] {
                    retVal};
        }
        
        private void OnProcessoConcluidoSVInserirCompleted(object state) {
            // With no subscriber, the outcome is dropped without being observed, including any
            // error in e.Error.
            if ((this.ProcessoConcluidoSVInserirCompleted != null)) {
                // The cast holds only while this method is used as the completed delegate passed
                // to InvokeAsync, whose state is always this event-args type.
                System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is only read through Result, which rethrows e.Error first, so a failed
                // call never reaches results[0].
                this.ProcessoConcluidoSVInserirCompleted(this, new ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ProcessoConcluidoSVInserirAsync(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn objIn) {
            // Passes null as userState, so the completed event reports a null UserState.
            // Overlapping calls need the two-argument overload to tell their replies apart.
            this.ProcessoConcluidoSVInserirAsync(objIn, null);
        }

        /// <remarks/>
        public void ProcessoConcluidoSVInserirAsync(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn objIn, object userState) {
            // Each delegate is created on the first call from this client instance and reused by
            // every later call of this operation.
            if ((this.onBeginProcessoConcluidoSVInserirDelegate == null)) {
                this.onBeginProcessoConcluidoSVInserirDelegate = new BeginOperationDelegate(this.OnBeginProcessoConcluidoSVInserir);
            }
            if ((this.onEndProcessoConcluidoSVInserirDelegate == null)) {
                this.onEndProcessoConcluidoSVInserirDelegate = new EndOperationDelegate(this.OnEndProcessoConcluidoSVInserir);
            }
            if ((this.onProcessoConcluidoSVInserirCompletedDelegate == null)) {
                this.onProcessoConcluidoSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessoConcluidoSVInserirCompleted);
            }
            // Hands the request to ClientBase.InvokeAsync, which starts the call through the begin
            // delegate, finishes it through the end delegate, and posts the completed delegate
            // through the SynchronizationContext captured here, so handlers run on the UI thread
            // when there is one. objIn must stay at index 0 because
            // OnBeginProcessoConcluidoSVInserir reads it back from there.
            base.InvokeAsync(this.onBeginProcessoConcluidoSVInserirDelegate, new object[] {
                        objIn}, this.onEndProcessoConcluidoSVInserirDelegate, this.onProcessoConcluidoSVInserirCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn) {
            return base.Channel.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(objIn);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(objIn, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut EndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(System.IAsyncResult result) {
            return base.Channel.EndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(result);
        }
        
        private System.IAsyncResult OnBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn inValue0 = ((ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn)(inValues[0]));
            return this.BeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(inValue0, callback, asyncState);
        }
        
        private object[] OnEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut retVal = this.EndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompleted(object state) {
            // With no subscriber, the reply and any error are dropped.
            if ((this.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompleted != null)) {
                System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompleted(this, new ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarAsync(ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn) {
            // Passes null as userState, as in the other single-argument overloads.
            this.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarAsync(objIn, null);
        }

        /// <remarks/>
        public void AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarAsync(ELDEREL.Shared.wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn, object userState) {
            // Delegates are cached per client instance and reused by later calls.
            if ((this.onBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate == null)) {
                this.onBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate = new BeginOperationDelegate(this.OnBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar);
            }
            if ((this.onEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate == null)) {
                this.onEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate = new EndOperationDelegate(this.OnEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar);
            }
            if ((this.onAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedDelegate == null)) {
                this.onAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompleted);
            }
            // Same flow as ProcessoConcluidoSVInserirAsync. objIn must stay at index 0 for
            // OnBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar.
            base.InvokeAsync(this.onBeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate, new object[] {
                        objIn}, this.onEndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarDelegate, this.onAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut RegistoProvisorioSVInserir(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn objIn) {
            return base.Channel.RegistoProvisorioSVInserir(objIn);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegistoProvisorioSVInserir(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistoProvisorioSVInserir(objIn, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut EndRegistoProvisorioSVInserir(System.IAsyncResult result) {
            return base.Channel.EndRegistoProvisorioSVInserir(result);
        }
        
        private System.IAsyncResult OnBeginRegistoProvisorioSVInserir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn inValue0 = ((ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn)(inValues[0]));
            return this.BeginRegistoProvisorioSVInserir(inValue0, callback, asyncState);
        }
        
        private object[] OnEndRegistoProvisorioSVInserir(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut retVal = this.EndRegistoProvisorioSVInserir(result);
            // The reply at index 0 is what RegistoProvisorioSVInserirCompletedEventArgs.Result
            // casts.
            return new object[] {
                    retVal};
        }
        
        private void OnRegistoProvisorioSVInserirCompleted(object state) {
            // With no subscriber, the reply and any error are dropped.
            if ((this.RegistoProvisorioSVInserirCompleted != null)) {
                System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistoProvisorioSVInserirCompleted(this, new ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegistoProvisorioSVInserirAsync(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn objIn) {
            this.RegistoProvisorioSVInserirAsync(objIn, null);
        }

        /// <remarks/>
        public void RegistoProvisorioSVInserirAsync(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn objIn, object userState) {
            if ((this.onBeginRegistoProvisorioSVInserirDelegate == null)) {
                this.onBeginRegistoProvisorioSVInserirDelegate = new BeginOperationDelegate(this.OnBeginRegistoProvisorioSVInserir);
            }
            if ((this.onEndRegistoProvisorioSVInserirDelegate == null)) {
                this.onEndRegistoProvisorioSVInserirDelegate = new EndOperationDelegate(this.OnEndRegistoProvisorioSVInserir);
            }
            if ((this.onRegistoProvisorioSVInserirCompletedDelegate == null)) {
                this.onRegistoProvisorioSVInserirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistoProvisorioSVInserirCompleted);
            }
            // Same flow as ProcessoConcluidoSVInserirAsync. objIn must stay at index 0 for
            // OnBeginRegistoProvisorioSVInserir.
            base.InvokeAsync(this.onBeginRegistoProvisorioSVInserirDelegate, new object[] {
                        objIn}, this.onEndRegistoProvisorioSVInserirDelegate, this.onRegistoProvisorioSVInserirCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarOut ConservatoriaSVConsultar(ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn objIn) {
            return base.Channel.ConservatoriaSVConsultar(objIn);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConservatoriaSVConsultar(ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConservatoriaSVConsultar(objIn, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarOut EndConservatoriaSVConsultar(System.IAsyncResult result) {
            return base.Channel.EndConservatoriaSVConsultar(result);
        }
        
        private System.IAsyncResult OnBeginConservatoriaSVConsultar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn inValue0 = ((ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn)(inValues[0]));
            return this.BeginConservatoriaSVConsultar(inValue0, callback, asyncState);
        }
        
        private object[] OnEndConservatoriaSVConsultar(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarOut retVal = this.EndConservatoriaSVConsultar(result);
            // The reply at index 0 is what ConservatoriaSVConsultarCompletedEventArgs.Result
            // casts.
            return new object[] {
                    retVal};
        }
        
        private void OnConservatoriaSVConsultarCompleted(object state) {
            // With no subscriber, the reply and any error are dropped.
            if ((this.ConservatoriaSVConsultarCompleted != null)) {
                System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ELDEREL.Shared.wsGARLATOR.ISolicitadoresC2BGeral>.InvokeAsyncCompletedEventArgs)(state));
                this.ConservatoriaSVConsultarCompleted(this, new ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ConservatoriaSVConsultarAsync(ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn objIn) {
            this.ConservatoriaSVConsultarAsync(objIn, null);
        }

        /// <remarks/>
        public void ConservatoriaSVConsultarAsync(ELDEREL.Shared.wsGARLATOR.ConservatoriaSVConsultarIn objIn, object userState) {
            if ((this.onBeginConservatoriaSVConsultarDelegate == null)) {
                this.onBeginConservatoriaSVConsultarDelegate = new BeginOperationDelegate(this.OnBeginConservatoriaSVConsultar);
            }
            if ((this.onEndConservatoriaSVConsultarDelegate == null)) {
                this.onEndConservatoriaSVConsultarDelegate = new EndOperationDelegate(this.OnEndConservatoriaSVConsultar);
            }
            if ((this.onConservatoriaSVConsultarCompletedDelegate == null)) {
                this.onConservatoriaSVConsultarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConservatoriaSVConsultarCompleted);
            }
            // Same flow as ProcessoConcluidoSVInserirAsync. objIn must stay at index 0 for
            // OnBeginConservatoriaSVConsultar.
            base.InvokeAsync(this.onBeginConservatoriaSVConsultarDelegate, new object[] {
                        objIn}, this.onEndConservatoriaSVConsultarDelegate, this.onConservatoriaSVConsultarCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaOut PedidoSVPosicaoIntegrada(ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaIn objIn) {
            return base.Channel.PedidoSVPosicaoIntegrada(objIn);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPedidoSVPosicaoIntegrada(ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaIn objIn, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPedidoSVPosicaoIntegrada(objIn, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaOut EndPedidoSVPosicaoIntegrada(System.IAsyncResult result) {
            return base.Channel.EndPedidoSVPosicaoIntegrada(result);
        }
        
        private System.IAsyncResult OnBeginPedidoSVPosicaoIntegrada(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Throws InvalidCastException unless index 0 holds a PedidoSVPosicaoIntegradaIn.
            ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaIn inValue0 = ((ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaIn)(inValues[0]));
            return this.BeginPedidoSVPosicaoIntegrada(inValue0, callback, asyncState);
        }
        
        private object[] OnEndPedidoSVPosicaoIntegrada(System.IAsyncResult result) {
            ELDEREL.Shared.wsGARLATOR.PedidoSVPosicaoIntegradaOut retVal = this.EndPedidoSVPosicaoIntegrada(result);
            // The reply at index 0 is what PedidoSVPosicaoIntegradaCompletedEventArgs.Result
            // casts.
            return new object[] {
                    retVal};
        }
    }
}
