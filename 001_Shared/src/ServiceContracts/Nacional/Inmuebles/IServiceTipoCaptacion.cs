/*
 * Declares the WCF service contract for TipoCaptacion records. Callers add, update, query and
 * delete them by sending EntTipoCaptacionRequest objects, and get back longs, a list of
 * EntTipoCaptacionModel, or a single request. Each operation appears once as a blocking call and
 * once as a Begin/End pair, and WCF maps the pair to the same named operation. The fault types
 * that can reach the client are declared per synchronous operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// WCF publishes only the methods marked OperationContract. Each End method is found through
    /// its matching Begin method.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoCaptacion
    {
        /// <summary>
        /// The write operations declare the validation fault, and Get and GetItem do not, so only
        /// writes can report validation errors through that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntTipoCaptacionRequest oTipoCaptacion);

        /// <summary>
        /// Two objects of the same request type. Their names mark the first as the values and the
        /// second as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntTipoCaptacionRequest oTipoCaptacionValue, EntTipoCaptacionRequest oTipoCaptacionFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoCaptacionModel> Get(EntTipoCaptacionRequest oTipoCaptacion);

        /// <summary>
        /// Returns a request object rather than a model, which is why the async form also ends with
        /// EntTipoCaptacionRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntTipoCaptacionRequest GetItem(EntTipoCaptacionRequest oTipoCaptacion);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoCaptacionRequest oTipoCaptacion);

        #region Async Members
        /// <summary>
        /// AsyncPattern tells WCF to join BeginAdd and EndAdd into one Add operation that sends the
        /// same message as the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoCaptacionRequest oTipoCaptacion, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult that BeginAdd returned. The long comes back here, and any
        /// fault from the call surfaces here too.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoCaptacionRequest oTipoCaptacionValue, EntTipoCaptacionRequest oTipoCaptacionFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoCaptacionRequest oTipoCaptacion, AsyncCallback callback, object state);
        /// <summary>
        /// Produces the list of models that the synchronous Get returns.
        /// </summary>
        List<EntTipoCaptacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoCaptacionRequest oTipoCaptacion, AsyncCallback callback, object state);
        EntTipoCaptacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoCaptacionRequest oTipoCaptacion, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete and returns the same long as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
