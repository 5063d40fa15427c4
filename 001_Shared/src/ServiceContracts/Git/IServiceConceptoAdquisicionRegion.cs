/*
 * Declares the WCF contract for EntConceptoAdquisicionRegion records. Its operations are Add,
 * Update, Delete, Get, GetItem and GetRange, and each is also exposed as a Begin/End asynchronous
 * pair. A client that calls a Begin method receives an IAsyncResult and must hand it to the
 * matching End method to collect the result or any fault. The three writes list
 * ValidationFaultException alongside the timeout, generic and permission faults, while the three
 * reads list only the last three.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceConceptoAdquisicionRegion
    {
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntConceptoAdquisicionRegionRequest pValues);

        /// <summary>
        /// Values and filter share one request type, so the compiler cannot catch arguments passed
        /// in swapped order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntConceptoAdquisicionRegionRequest pValues, EntConceptoAdquisicionRegionRequest pFilter);

        /// <summary>
        /// Here OperationContract sits among the FaultContract attributes. Attribute order does not
        /// change the contract.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        List<EntConceptoAdquisicionRegionModel> Get(EntConceptoAdquisicionRegionRequest pFilter);

        /// <summary>
        /// Returns the request type itself rather than a model, unlike Get.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        EntConceptoAdquisicionRegionRequest GetItem(EntConceptoAdquisicionRegionRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntConceptoAdquisicionRegionRequest pFilter);

        /// <summary>
        /// Takes only the two dates, with no bool flag, unlike the GetRange in the concept
        /// contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntConceptoAdquisicionRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Takes Add's argument followed by AsyncCallback and state. EndAdd, which has no
        /// attribute, completes the call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConceptoAdquisicionRegionRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConceptoAdquisicionRegionRequest pValues, EntConceptoAdquisicionRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// long and Int64 are the same type, so this matches the synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConceptoAdquisicionRegionRequest pFilter, AsyncCallback callback, object state);
        List<EntConceptoAdquisicionRegionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConceptoAdquisicionRegionRequest pFilter, AsyncCallback callback, object state);
        EntConceptoAdquisicionRegionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConceptoAdquisicionRegionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Int64 that Delete returns, and is read from the IAsyncResult that
        /// BeginDelete produced.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntConceptoAdquisicionRegionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
