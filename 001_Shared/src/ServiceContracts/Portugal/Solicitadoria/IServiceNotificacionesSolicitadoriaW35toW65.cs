/*
 * Exposes, as a WCF service contract, the W35A, W35B, W36, W38, W39, W65 and W66 notification
 * operations, each taking one ELDEREL.Shared.wsGARLATOR input object and returning its matching
 * output object. Every operation appears twice: once as a synchronous method and once as a
 * Begin/End pair using the asynchronous programming model, which WCF maps to the same operation on
 * the wire. A client calls either the synchronous method or Begin followed by End, and must pass
 * End the IAsyncResult that the same operation's Begin returned. All seven synchronous methods
 * list the same five fault types, including ServerUnavailableFaultException, which none of the
 * Pedido, Informe or Proceso contracts declare.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// ServiceContract with no arguments takes its contract name from the interface name, so
    /// renaming the interface changes the name clients see in metadata and in message actions.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotificacionesSolicitadoriaW35toW65
    {
        /// <summary>
        /// The FaultContract list lets the service send these five types to clients as typed
        /// FaultException&lt;T&gt; faults; a detail type that is not listed cannot arrive at the
        /// client as a typed fault. The order of the attributes has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVAgendarOut W35A_AgendamentoEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVAgendarIn oIn);

        /// <summary>
        /// AsyncPattern = true pairs this Begin method with EndW35A_AgendamentoEscritura, and
        /// because the name after Begin matches the synchronous method, WCF treats both as one
        /// operation that produces the same request and reply messages.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW35A_AgendamentoEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVAgendarIn oIn, AsyncCallback callback, object state);

        /// <summary>
        /// End carries no OperationContract attribute, as the asynchronous pattern requires; it
        /// takes the IAsyncResult from BeginW35A_AgendamentoEscritura and returns the reply, or
        /// throws the fault that the call produced.
        /// </summary>
        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVAgendarOut EndW35A_AgendamentoEscritura(IAsyncResult asyncResult);

        /// <summary>
        /// Same five faults as W35A, declared in a different order, which changes nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarAgendamentoOut W35B_ConfirmarAgendamentoEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarAgendamentoIn oIn);

        /// <summary>
        /// Callback and state come last, as the asynchronous pattern requires; the state object
        /// comes back as IAsyncResult.AsyncState for the callback to read.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW35B_ConfirmarAgendamentoEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarAgendamentoIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarAgendamentoOut EndW35B_ConfirmarAgendamentoEscritura(IAsyncResult asyncResult);

        /// <summary>
        /// W36 reuses the MarcacaoEscrituraSV service types like W35A and W35B, while W38, W39, W65
        /// and W66 each use their own input and output pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarRealizacaoOut W36_ConfirmarRealizacionEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarRealizacaoIn oIn);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW36_ConfirmarRealizacionEscritura(ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarRealizacaoIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.MarcacaoEscrituraSVConfirmarRealizacaoOut EndW36_ConfirmarRealizacionEscritura(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut W38_EnvioProcesoConcluido(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn oIn);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW38_EnvioProcesoConcluido(ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.ProcessoConcluidoSVInserirOut EndW38_EnvioProcesoConcluido(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.PedidoContactoSVInserirOut W39_ContactoMediador(ELDEREL.Shared.wsGARLATOR.PedidoContactoSVInserirIn oIn);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW39_ContactoMediador(ELDEREL.Shared.wsGARLATOR.PedidoContactoSVInserirIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.PedidoContactoSVInserirOut EndW39_ContactoMediador(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarLevantamentoOut W65_ConfirmaRecogidaCheques(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarLevantamentoIn oIn);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW65_ConfirmaRecogidaCheques(ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarLevantamentoIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.PedidoChequeSVConfirmarLevantamentoOut EndW65_ConfirmaRecogidaCheques(IAsyncResult asyncResult);

        /// <summary>
        /// W66 sits in this contract alongside the W35 to W65 operations and uses the same fault
        /// list and Begin/End shape.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.ServerUnavailableFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut W66_ConfirmarPresentacionRegistros(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn oIn);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginW66_ConfirmarPresentacionRegistros(ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirIn oIn, AsyncCallback callback, object state);

        ELDEREL.Shared.wsGARLATOR.RegistoProvisorioSVInserirOut EndW66_ConfirmarPresentacionRegistros(IAsyncResult asyncResult);
    }
}
