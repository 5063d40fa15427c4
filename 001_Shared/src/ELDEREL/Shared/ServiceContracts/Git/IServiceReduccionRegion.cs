/*
 * Declares the WCF contract for ReduccionRegion records, with synchronous operations to add,
 * update, read, read one item, delete and query by date range, each paired with an asynchronous
 * Begin/End form. Unlike the Reduccion contract, it has no sub-item read, and Get takes only a
 * filter. Add, Update and Delete declare ValidationFaultException alongside the generic,
 * permission and timeout faults, while the read operations declare just those three. An
 * asynchronous caller starts with Begin, keeps the IAsyncResult, and passes it to the matching End
 * to get the long, the list or the single request object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;


namespace ELDEREL.Shared.ServiceContracts.Git
{   
    /// <summary>
    /// With no Name or Namespace given, WCF names the contract after the interface and places it in
    /// its default namespace, which clients must match.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccionRegion
    {
        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pValues);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pValues, global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntReduccionRegionModel> Get(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Git.EntReduccionRegionRequest GetItem(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntReduccionRegionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        #region Asincrono Operaciones
        /// <summary>
        /// AsyncPattern plus the Begin prefix makes this the asynchronous form of Add, sharing its
        /// operation name, so the request parameter before callback and state should stay identical
        /// to Add's.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must be called with the IAsyncResult from BeginAdd; it returns Add's long result or
        /// rethrows the failure of the call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// pValues comes before pFilter, exactly as in Update; both are the same request type, so
        /// the compiler will not catch the two being swapped.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pValues, global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Takes only the filter, since Get in this contract has no loading flag.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Git.EntReduccionRegionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a single request object rather than a model, as GetItem does.
        /// </summary>
        global::Shared.BusinessLogic.Git.EntReduccionRegionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Git.EntReduccionRegionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The bounds are passed as from, then to, the order GetRange uses, before the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// If called before the operation finishes, this End call waits for it, following the
        /// asynchronous programming model.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntReduccionRegionModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
