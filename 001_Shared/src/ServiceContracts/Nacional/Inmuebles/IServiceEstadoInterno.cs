/*
 * Declares the WCF service contract for adding, updating, reading and deleting EntEstadoInterno
 * records. It follows the same operation set and fault declarations as IServiceEstadoGestion. Each
 * synchronous operation has a Begin/End pair under the asynchronous pattern. Requests use
 * EntEstadoInternoRequest, Get returns a list of EntEstadoInternoModel, and GetItem hands back a
 * single request object.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceEstadoInterno
    {
        #region SYNCHRONOUS CALL
        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException in addition to the time-out,
        /// generic and permission faults, so input the service rejects surfaces as that typed
        /// fault.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntEstadoInternoRequest oEstadoInterno);

        /// <summary>
        /// The first argument is named for the new values and the second for the filter choosing
        /// which records receive them; both have the same request type.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEstadoInternoRequest oEstadoInternoValue, EntEstadoInternoRequest oEstadoInternoFilter);

        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEstadoInternoModel> Get(EntEstadoInternoRequest oEstadoInterno);

        /// <summary>
        /// GetItem answers with an EntEstadoInternoRequest, not a model, so its result can be
        /// passed back directly as a filter or value argument.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEstadoInternoRequest GetItem(EntEstadoInternoRequest oEstadoInterno);

        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEstadoInternoRequest oEstadoInterno);
        #endregion

        #region ASYNCHRONOUS CALL
        /// <summary>
        /// BeginAdd takes the same argument as Add plus a callback and a state object. The state
        /// object is returned through IAsyncResult.AsyncState for the completion code. EndAdd must
        /// receive the IAsyncResult from BeginAdd to yield the long result or surface the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEstadoInternoRequest oEstadoInterno, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEstadoInternoRequest oEstadoInternoValue, EntEstadoInternoRequest oEstadoInternoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEstadoInternoRequest oEstadoInterno, AsyncCallback callback, object state);
        List<EntEstadoInternoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEstadoInternoRequest oEstadoInterno, AsyncCallback callback, object state);
        EntEstadoInternoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEstadoInternoRequest oEstadoInterno, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete completes the call that BeginDelete started and returns the same long that the
        /// synchronous Delete returns.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
