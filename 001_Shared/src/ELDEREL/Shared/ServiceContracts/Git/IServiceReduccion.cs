/*
 * Declares the WCF contract for Reduccion records. It offers synchronous operations to add,
 * update, read, read one item, delete, query by date range and read with sub-items, and each has
 * an asynchronous Begin/End form. Every synchronous operation declares its fault detail types with
 * FaultContract, and only the writing operations Add, Update and Delete also declare
 * ValidationFaultException. An asynchronous caller starts a call with Begin, keeps the returned
 * IAsyncResult, and passes that same object to the matching End to get the result. Requests go in
 * as EntReduccionRequest objects, and reads return either lists of EntReduccionModel or, for
 * GetItem, a single EntReduccionRequest.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;


namespace ELDEREL.Shared.ServiceContracts.Git
{   
    /// <summary>
    /// No Name or Namespace is set, so WCF publishes the contract under the interface name and its
    /// default namespace; renaming the interface changes the contract that clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccion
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
        long Add(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues, global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> Get(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter, bool pLoadReduccionRegion);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Git.EntReduccionRequest GetItem(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadReduccionRegion);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> GetWithSubItems(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues, bool pLoadRegiones);

        #region Asincrono Operaciones
        /// <summary>
        /// AsyncPattern is set and the name is Begin plus Add, so WCF treats this pair as the
        /// asynchronous form of Add rather than a separate operation, and its parameters before
        /// callback and state are expected to match Add's.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// This method has no OperationContract of its own, and WCF pairs it with BeginAdd by name.
        /// It must receive the IAsyncResult that BeginAdd returned, and it yields the same long as
        /// Add or throws if the call failed.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The order follows Update, with pValues before pFilter; if the two request objects are
        /// passed the other way round, each is sent under the other's name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues, global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The pLoadReduccionRegion flag travels with the filter, so the asynchronous read takes
        /// exactly the inputs of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter, bool pLoadReduccionRegion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list, whereas EndGetItem returns a request object, matching the
        /// synchronous Get and GetItem.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Git.EntReduccionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Git.EntReduccionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The two DateTime bounds come first and the flag last, the same order as GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadReduccionRegion, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetWithSubItems: one request object and the pLoadRegiones flag, followed by the
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(global::Shared.BusinessLogic.Git.EntReduccionRequest pValues, bool pLoadRegiones, AsyncCallback callback, object state);
        /// <summary>
        /// Like every End method here, if it is called before the callback fires it waits until the
        /// call completes, and it surfaces any fault raised by the service.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntReduccionModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
