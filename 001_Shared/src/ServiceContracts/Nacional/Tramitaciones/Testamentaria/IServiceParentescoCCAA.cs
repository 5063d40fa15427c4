/*
 * Declares the WCF service contract for ParentescoCCAA records, with operations to add, update,
 * list, fetch one and delete, each taking EntParentescoCCAARequest. Each operation has a Begin/End
 * pair for asynchronous callers, which WCF matches to the synchronous operation of the same name.
 * Read operations declare three typed faults, and write operations add ValidationFaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceParentescoCCAA
    {
        #region "Getters and Setters"
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntParentescoCCAARequest oParentescoCCAA);

        /// <summary>
        /// Update takes two EntParentescoCCAARequest arguments, the first named as the new values
        /// and the second as the filter. Callers must keep that order, because the types alone do
        /// not enforce it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntParentescoCCAARequest oParentescoCCAAValue, EntParentescoCCAARequest oParentescoCCAAFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntParentescoCCAAModel> Get(EntParentescoCCAARequest oParentescoCCAA);

        /// <summary>
        /// GetItem returns a single EntParentescoCCAARequest, while Get returns a list of
        /// EntParentescoCCAAModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntParentescoCCAARequest GetItem(EntParentescoCCAARequest oParentescoCCAA);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntParentescoCCAARequest oParentescoCCAA);
        #endregion

        #region "Async"
        /// <summary>
        /// BeginAdd must take the callback and state last and return IAsyncResult. The IAsyncResult
        /// it returns is the object that must later be passed to EndAdd to get Add's long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParentescoCCAARequest oParentescoCCAA, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParentescoCCAARequest oParentescoCCAAValue, EntParentescoCCAARequest oParentescoCCAAFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParentescoCCAARequest oParentescoCCAA, AsyncCallback callback, object state);
        List<EntParentescoCCAAModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParentescoCCAARequest oParentescoCCAA, AsyncCallback callback, object state);
        EntParentescoCCAARequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParentescoCCAARequest oParentescoCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete returns the long that Delete returns, and it is the last asynchronous pair in
        /// the contract.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
