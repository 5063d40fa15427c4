/*
 * Declares the WCF contract for RegimenMatrimonialRegion records, offering synchronous add,
 * update, read, single-item read, delete and date-range query, with an asynchronous Begin/End pair
 * for each. It has no sub-item read, and Get takes just a filter. The writing operations declare
 * ValidationFaultException in addition to the generic, permission and timeout faults that the
 * reads declare. An asynchronous caller starts with Begin, keeps the IAsyncResult, and passes it
 * to the End of the same name, which returns the same value type as the synchronous operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;


namespace ELDEREL.Shared.ServiceContracts.Git
{   
    /// <summary>
    /// Without an explicit Name or Namespace, WCF exposes this contract under the interface name in
    /// its default namespace.
    /// </summary>
    [ServiceContract]
    public interface IServiceRegimenMatrimonialRegion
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
        long Add(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pValues);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pValues, global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionModel> Get(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest GetItem(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        #region Asincrono Operaciones
        /// <summary>
        /// Marked AsyncPattern and named Begin plus Add, so WCF binds it to the same operation as
        /// Add; its request parameter should keep matching Add's.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Receives the IAsyncResult from BeginAdd and returns the long of the completed Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The argument order follows Update, pValues then pFilter; both share one type, so a swap
        /// compiles without complaint.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pValues, global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// A single filter parameter, matching Get in this contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list that Get returns.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem, taking one filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a request object, not a model, exactly as GetItem does.
        /// </summary>
        global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Delete's asynchronous form takes only the filter object, with the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Delete's long once the call begun by BeginDelete has finished.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// dateFrom precedes dateTo, as in GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// If the call is still running, this waits until the range query completes, then returns
        /// its model list or throws the fault it raised.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRegionModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
