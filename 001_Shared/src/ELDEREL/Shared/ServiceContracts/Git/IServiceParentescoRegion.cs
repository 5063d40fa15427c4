/*
 * Declares the WCF contract for parentesco region records. It offers add, update, get, get-one,
 * delete and date-range operations, each also as a Begin/End pair. Inputs and single-item results
 * use EntParentescoRegionRequest, and list reads return EntParentescoRegionModel. Only the
 * synchronous Add, Update and Delete declare ValidationFaultException.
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
    /// The methods are exposed to WCF by name, and the asynchronous pairs reuse the names of the
    /// synchronous operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceParentescoRegion
    {
        /// <summary>
        /// These fault types are the ones the client can catch as typed FaultException from Add.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntParentescoRegionRequest pValues);

        /// <summary>
        /// Values and filter use the same request type, so one instance cannot be confused with a
        /// model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntParentescoRegionRequest pValues, EntParentescoRegionRequest pFilter);

        /// <summary>
        /// Carries only the filter, with no flag for loading related items.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParentescoRegionModel> Get(EntParentescoRegionRequest pFilter);
        /// <summary>
        /// Gives back a request object rather than a model, suitable as input to the write
        /// operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntParentescoRegionRequest GetItem(EntParentescoRegionRequest pFilter);

        /// <summary>
        /// Declares the validation fault, as Add and Update do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntParentescoRegionRequest pFilter);

        /// <summary>
        /// Only the two dates bound the selection.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntParentescoRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// AsyncPattern marks this as the start half of Add. The client receives an IAsyncResult
        /// whose AsyncState is the state argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParentescoRegionRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginAdd. It blocks until the call is done, then returns the
        /// value or rethrows the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParentescoRegionRequest pValues, EntParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// The message holds only the filter, as in the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        List<EntParentescoRegionModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        EntParentescoRegionRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParentescoRegionRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// EndGetRange yields the same model list as GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntParentescoRegionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
