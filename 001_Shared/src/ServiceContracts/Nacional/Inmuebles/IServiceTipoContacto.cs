/*
 * Declares the WCF service contract for TipoContacto records, passing EntTipoContactoRequest
 * objects as pValues for writes and pFilter for reads and deletes. Get lists EntTipoContactoModel
 * objects, while GetItem returns a single request. Every operation has a synchronous form and a
 * Begin/End form that WCF binds to the same operation name. Declared faults tell the client which
 * typed errors each call can produce.
 */
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// The asynchronous members further down declare no faults of their own. They map to the same
    /// operations as the synchronous members above.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoContacto
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntTipoContactoRequest pValues);

        /// <summary>
        /// The filter comes second. By name, pValues holds what to write and pFilter what to match.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntTipoContactoRequest pValues, EntTipoContactoRequest pFilter);

        /// <summary>
        /// Uses the same request type as Add, in this case as the criteria for which records to
        /// list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoContactoModel> Get(EntTipoContactoRequest pFilter);

        /// <summary>
        /// Returns an EntTipoContactoRequest, not the model type Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntTipoContactoRequest GetItem(EntTipoContactoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoContactoRequest pFilter);

        #region Async Members
        /// <summary>
        /// The state object is returned unchanged in IAsyncResult.AsyncState for use in the
        /// callback.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoContactoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Called with the IAsyncResult from BeginAdd. It yields the same long as Add and throws
        /// any fault the call raised.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoContactoRequest pValues, EntTipoContactoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoContactoRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoContactoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoContactoRequest pFilter, AsyncCallback callback, object state);
        EntTipoContactoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoContactoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete and returns the long from Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
