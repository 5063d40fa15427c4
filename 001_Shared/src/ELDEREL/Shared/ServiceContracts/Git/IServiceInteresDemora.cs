/*
 * Declares the WCF contract for interes demora records, with synchronous add, update, get,
 * get-one, delete and date-range operations plus a Begin/End pair for each.
 * EntInteresDemoraRequest serves as input and as the single-item result, and list reads return
 * EntInteresDemoraModel. Write operations declare ValidationFaultException, while the three reads
 * do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Git
{
    /// <summary>
    /// The interface is published to WCF, and the asynchronous pairs take the operation names of
    /// their synchronous twins.
    /// </summary>
    [ServiceContract]
    public interface IServiceInteresDemora
    {
        /// <summary>
        /// The listed types are the only faults a client can catch as typed FaultException for this
        /// operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntInteresDemoraRequest pValues);

        /// <summary>
        /// Values and filter share one request type, so a caller can build the filter from a
        /// GetItem result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntInteresDemoraRequest pValues, EntInteresDemoraRequest pFilter);

        /// <summary>
        /// Takes only a filter and has no loading flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInteresDemoraModel> Get(EntInteresDemoraRequest pFilter);
        /// <summary>
        /// Returns one request object instead of a model list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntInteresDemoraRequest GetItem(EntInteresDemoraRequest pFilter);

        /// <summary>
        /// Like Add and Update, returns Int64 and can fail with a typed validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntInteresDemoraRequest pFilter);

        /// <summary>
        /// Selects by the two dates alone.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntInteresDemoraModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// AsyncPattern splits Add into a Begin call that starts it and an End call that finishes
        /// it. The state object is returned through AsyncState for the callback.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInteresDemoraRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Paired with BeginAdd by name and needs no attribute. It rethrows any fault raised by the
        /// call.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInteresDemoraRequest pValues, EntInteresDemoraRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// The filter is the only message parameter, as in Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInteresDemoraRequest pFilter, AsyncCallback callback, Object state);
        List<EntInteresDemoraModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInteresDemoraRequest pFilter, AsyncCallback callback, Object state);
        EntInteresDemoraRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// The End call returns the same Int64 that Delete would.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInteresDemoraRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntInteresDemoraModel> EndGetRange(IAsyncResult asyncResult);
    }
}
