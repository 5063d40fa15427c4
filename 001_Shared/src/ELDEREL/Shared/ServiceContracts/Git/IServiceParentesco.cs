/*
 * Declares the WCF contract for parentesco records, following the same shape as the grupo
 * parentesco contract. It offers add, update, get, get-one, delete, date-range and sub-item reads,
 * each synchronous and as a Begin/End pair. EntParentescoRequest is both the input and the
 * single-item result type, while list reads return EntParentescoModel. Only the synchronous writes
 * declare ValidationFaultException, and every Begin call must be completed through its End call to
 * obtain the result or fault.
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
    /// The Begin prefix is removed to form the operation names of the asynchronous pairs, so each
    /// pair shares its name with a synchronous operation.
    /// </summary>
    [ServiceContract]
    public interface IServiceParentesco
    {
        /// <summary>
        /// Each FaultContract adds that exception type to the operation's fault description, so it
        /// reaches the client typed rather than as a plain fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntParentescoRequest pValues);

        /// <summary>
        /// Takes two request objects of one type, named values and filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntParentescoRequest pValues, EntParentescoRequest pFilter);

        /// <summary>
        /// The boolean is sent with the filter. Reads list no ValidationFaultException, so no typed
        /// validation fault is possible here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParentescoModel> Get(EntParentescoRequest pFilter, Boolean pLoadParentescoRegion);
        /// <summary>
        /// The request type returned here can be passed back unchanged to Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntParentescoRequest GetItem(EntParentescoRequest pFilter);

        /// <summary>
        /// Deletion is driven only by the filter object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntParentescoRequest pFilter);

        /// <summary>
        /// Has no request parameter, so only the dates limit the result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParentescoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Same parameter shape as Get, a request object plus a boolean, under a separate operation
        /// name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParentescoModel> GetWithSubItems(EntParentescoRequest pValues, Boolean pLoadRegiones);

        /// <summary>
        /// Forms the asynchronous side of Add, sharing its operation name. Callback and state stay
        /// on the client.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParentescoRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd, waits for completion if needed, and returns the
        /// Int64 or throws the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParentescoRequest pValues, EntParentescoRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Keeps the filter and the boolean in the same order as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParentescoRequest pFilter, Boolean pLoadParentescoRegion, AsyncCallback callback, Object state);
        List<EntParentescoModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParentescoRequest pFilter, AsyncCallback callback, Object state);
        EntParentescoRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParentescoRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntParentescoModel> EndGetRange(IAsyncResult asyncResult);
        /// <summary>
        /// Mirrors GetWithSubItems, so the End call returns the same model list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntParentescoRequest pValues, Boolean pLoadRegiones, AsyncCallback callback, Object state);
        List<EntParentescoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
