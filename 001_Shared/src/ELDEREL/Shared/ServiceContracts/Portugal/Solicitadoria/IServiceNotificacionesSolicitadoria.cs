/*
 * Declares the WCF contract that carries office notifications, one operation per message. Each
 * operation takes a wsGARLATOR In object and returns the matching Out object. Every operation has
 * the same shape: a synchronous method with five declared faults, plus an AsyncPattern Begin/End
 * pair that WCF joins to it by name, so both must keep identical parameter and return types.
 * Nothing in the contract imposes an order of calls between the operations.
 */
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Generic.ExceptionFault;
using Generic.Validation;
using ELDEREL.Shared.wsGARLATOR;         
                                                               
namespace ELDEREL.Shared.ServiceContracts.Portugal.Solicitadoria
{
    /// <summary>
    /// Status notifications from the office. Parameter and return types come from the wsGARLATOR
    /// proxy types, so regenerating that reference can change this contract. Every operation also
    /// declares ServerUnavailableFaultException, which lets a caller tell an unreachable remote
    /// side apart from a validation failure.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotificacionesSolicitadoria
    {
        /// <summary>
        /// Takes PedidoAtribuicaoSVInserirIn and returns PedidoAtribuicaoSVInserirOut. The proxy
        /// type names do not follow the method name, so read the pairing here rather than inferring
        /// it from AC_AlterarColaborador.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        PedidoAtribuicaoSVInserirOut AC_AlterarColaborador(wsGARLATOR.PedidoAtribuicaoSVInserirIn oIn);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAC_AlterarColaborador(wsGARLATOR.PedidoAtribuicaoSVInserirIn oIn, System.AsyncCallback callback, object state);
        /// <summary>
        /// WCF locates this End method by name and requires it to take only the IAsyncResult
        /// produced by BeginAC_AlterarColaborador.
        /// </summary>
        PedidoAtribuicaoSVInserirOut EndAC_AlterarColaborador(System.IAsyncResult asyncResult);


        /// <summary>
        /// Accepts PedidoApoioSVInserirIn, while the Out return type, written without the
        /// wsGARLATOR prefix, resolves to the same proxy namespace through the using directive.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        PedidoApoioSVInserirOut AG_SolicitarApoyo(wsGARLATOR.PedidoApoioSVInserirIn oIn);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAG_SolicitarApoyo(wsGARLATOR.PedidoApoioSVInserirIn oIn, System.AsyncCallback callback, object state);
        PedidoApoioSVInserirOut EndAG_SolicitarApoyo(System.IAsyncResult asyncResult);


        /// <summary>
        /// If the service reference is regenerated with new names,
        /// AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn and its Out type must be
        /// renamed here and in both the Begin and End signatures.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut AS_AlterarSolicitadoria(wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn oIn);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAS_AlterarSolicitadoria(wsGARLATOR.AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn oIn, System.AsyncCallback callback, object state);
        AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut EndAS_AlterarSolicitadoria(System.IAsyncResult asyncResult);


        /// <summary>
        /// Registers an invoice. The In type here is used unqualified, while the other operations
        /// use the wsGARLATOR prefix. Both refer to the same namespace through the using directive.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        FacturaSVRegistarOut GLO_RegistrarFactura(FacturaSVRegistarIn oIn);

        /// <summary>
        /// Like the other Begin methods, this declares no fault contracts of its own, because the
        /// five faults are listed on GLO_RegistrarFactura.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGLO_RegistrarFactura(FacturaSVRegistarIn oIn, System.AsyncCallback callback, object state);
        FacturaSVRegistarOut EndGLO_RegistrarFactura(System.IAsyncResult asyncResult);


        /// <summary>
        /// From here on, each W-prefixed operation maps to its own In/Out pair, and no pair is
        /// reused across operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        EntregaDocumentacaoSVIndicarRecebidosOut W9_IndicaDocumentacionRecibida(wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW9_IndicaDocumentacionRecibida(wsGARLATOR.EntregaDocumentacaoSVIndicarRecebidosIn oIn, System.AsyncCallback callback, object state);
        EntregaDocumentacaoSVIndicarRecebidosOut EndW9_IndicaDocumentacionRecibida(System.IAsyncResult asyncResult);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        PedidoContactoSVInserirOut W10_ContactoCliente(wsGARLATOR.PedidoContactoSVInserirIn oIn);
        
        /// <summary>
        /// The callback and state come last as the APM pattern requires, and the returned
        /// IAsyncResult is the handle to pass to EndW10_ContactoCliente.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW10_ContactoCliente(wsGARLATOR.PedidoContactoSVInserirIn oIn, System.AsyncCallback callback, object state);
        PedidoContactoSVInserirOut EndW10_ContactoCliente(System.IAsyncResult asyncResult);


        /// <summary>
        /// W12A, W12B and W17 all use MarcacaoContratoSV proxy types (Agendar, ConfirmarAgendamento
        /// and ConfirmarRealizacao), so a change to that group in the reference touches three
        /// operations here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        MarcacaoContratoSVAgendarOut W12A_AgendamentoContrato(wsGARLATOR.MarcacaoContratoSVAgendarIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW12A_AgendamentoContrato(wsGARLATOR.MarcacaoContratoSVAgendarIn oIn, System.AsyncCallback callback, object state);
        MarcacaoContratoSVAgendarOut EndW12A_AgendamentoContrato(System.IAsyncResult asyncResult);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        MarcacaoContratoSVConfirmarAgendamentoOut W12B_ConfirmarAgendamentoContrato(wsGARLATOR.MarcacaoContratoSVConfirmarAgendamentoIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW12B_ConfirmarAgendamentoContrato(wsGARLATOR.MarcacaoContratoSVConfirmarAgendamentoIn oIn, System.AsyncCallback callback, object state);
        MarcacaoContratoSVConfirmarAgendamentoOut EndW12B_ConfirmarAgendamentoContrato(System.IAsyncResult asyncResult);


        /// <summary>
        /// W13 and W18 both use PedidoChequeSV types, with ConfirmarDisponibilizacaoCapital here
        /// and Devolver further down.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        PedidoChequeSVConfirmarDisponibilizacaoCapitalOut W13_ConfirmarPedidoCheques(wsGARLATOR.PedidoChequeSVConfirmarDisponibilizacaoCapitalIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW13_ConfirmarPedidoCheques(wsGARLATOR.PedidoChequeSVConfirmarDisponibilizacaoCapitalIn oIn, System.AsyncCallback callback, object state);
        PedidoChequeSVConfirmarDisponibilizacaoCapitalOut EndW13_ConfirmarPedidoCheques(System.IAsyncResult asyncResult);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        MarcacaoContratoSVConfirmarRealizacaoOut W17_ConfirmarRealizacionContrato(wsGARLATOR.MarcacaoContratoSVConfirmarRealizacaoIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW17_ConfirmarRealizacionContrato(wsGARLATOR.MarcacaoContratoSVConfirmarRealizacaoIn oIn, System.AsyncCallback callback, object state);
        MarcacaoContratoSVConfirmarRealizacaoOut EndW17_ConfirmarRealizacionContrato(System.IAsyncResult asyncResult);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        PedidoChequeSVDevolverOut W18_DevuelveChequesBalcao(wsGARLATOR.PedidoChequeSVDevolverIn oIn);
        
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW18_DevuelveChequesBalcao(wsGARLATOR.PedidoChequeSVDevolverIn oIn, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Out type as W18_DevuelveChequesBalcao, because a mismatch stops WCF
        /// from loading the contract.
        /// </summary>
        PedidoChequeSVDevolverOut EndW18_DevuelveChequesBalcao(System.IAsyncResult asyncResult);
    }
}
