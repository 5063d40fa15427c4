/*
 * Exposes, as a WCF contract, operations that add, update, read, delete and search
 * EntPedidoSolicitadoriaRequest records, with each call also carrying a StreamedServiceUserToken.
 * Every operation has a synchronous form and a Begin/End pair that WCF treats as the same
 * operation. Add, Update and Delete return a long and can raise validation faults. Get and
 * BusquedaPedidos return a Stream, while GetItem returns one typed request object, and none of
 * these read operations declares ValidationFaultException.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Solicitadoria;
    using Shared.Security;

    [ServiceContract]
    public interface IServicePedidoSolicitadoria
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value and filter share a type, so swapping them still compiles; callers must keep this
        /// order, which the Begin overload repeats.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntPedidoSolicitadoriaRequest oPedidoSolicitadoriaValue, EntPedidoSolicitadoriaRequest oPedidoSolicitadoriaFilter, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPedidoSolicitadoriaRequest oPedidoSolicitadoriaValue, EntPedidoSolicitadoriaRequest oPedidoSolicitadoriaFilter, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Returning Stream makes the reply body a raw stream rather than a serialized object, and
        /// the caller owns it and should close it once read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Stream Get(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        Stream EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem returns the same type it takes, giving a single typed result where Get returns a
        /// Stream.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntPedidoSolicitadoriaRequest GetItem(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        EntPedidoSolicitadoriaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPedidoSolicitadoriaRequest oPedidoSolicitadoria, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// pOrdenDePago is nullable, so null reaches the service as a value distinct from false;
        /// pCodigoColaborador and pFinalidade are plain ints and always carry a number, 0 if the
        /// caller leaves them at their default.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Stream BusquedaPedidos(EntPedidoSolicitadoriaRequest pFilter,  bool? pOrdenDePago, int pCodigoColaborador, int pFinalidade, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Parameters must match BusquedaPedidos in order and type, with callback and state
        /// appended, for WCF to pair the two.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginBusquedaPedidos(EntPedidoSolicitadoriaRequest pFilter,  bool? pOrdenDePago, int pCodigoColaborador, int pFinalidade, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        Stream EndBusquedaPedidos(IAsyncResult asyncResult);
    }
}
