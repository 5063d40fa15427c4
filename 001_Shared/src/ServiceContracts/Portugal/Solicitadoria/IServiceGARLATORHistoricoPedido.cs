/*
 * Declares a WCF service contract for EntGARLATORHistoricoPedido records, with add, update, list,
 * single fetch and delete operations. Get takes a request object as a filter and returns
 * EntGARLATORHistoricoPedidoModel items. GetItem returns the request type that Add, Update and
 * Delete accept. Each operation comes as a synchronous method with its fault list plus a Begin/End
 * pair marked AsyncPattern = true, which WCF maps onto the same operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Portugal.Solicitadoria
{
    /// <summary>
    /// Has no Name or Namespace, so the contract name is the interface name.
    /// </summary>
    [ServiceContract]
    public interface IServiceGARLATORHistoricoPedido
    {
        #region Operaciones

        /// <summary>
        /// ValidationFaultException is declared, so rejected input reaches the client as a typed
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido);

        /// <summary>
        /// Takes the Add argument, a completion callback and a state object returned through
        /// IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Going by the names, the first argument holds the new values and the second is the filter
        /// choosing the records.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedidoValue, EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedidoFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedidoValue, EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedidoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);


        /// <summary>
        /// Like the other reads, this declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntGARLATORHistoricoPedidoModel> Get(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido, AsyncCallback callback, object state);
        List<EntGARLATORHistoricoPedidoModel> EndGet(IAsyncResult asyncResult);


        /// <summary>
        /// Returns EntGARLATORHistoricoPedidoRequest rather than the model type returned by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGARLATORHistoricoPedidoRequest GetItem(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido, AsyncCallback callback, object state);
        EntGARLATORHistoricoPedidoRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// Declares all four faults, matching Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido);

        /// <summary>
        /// Has the same argument as Delete, plus a callback and a state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGARLATORHistoricoPedidoRequest oGARLATORHistoricoPedido, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from Delete, or rethrows its fault when the call completes.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
