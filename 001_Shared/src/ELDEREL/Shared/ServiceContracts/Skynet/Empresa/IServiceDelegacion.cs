/*
 * Defines the WCF contract for delegacion records: add, update, list by filter, fetch one, delete,
 * and list within two dates. Every operation is declared both as a blocking method and as an
 * asynchronous Begin/End pair that WCF joins to the same operation name. Data goes in as request
 * objects, used either as values or as filters. Lists come back as models, while GetItem returns a
 * request object, the type Update and Delete accept.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Members tagged OperationContract form the operations. Untagged End methods are tied to their
    /// Begin partners by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceDelegacion
    {
        /// <param name="pValues">Data to add</param>
        /// <returns>Affected register</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntDelegacionRequest pValues);

        /// <param name="pValues">Data to save</param>
        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntDelegacionRequest pValues, EntDelegacionRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDelegacionModel> Get(EntDelegacionRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntDelegacionRequest GetItem(EntDelegacionRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntDelegacionRequest pFilter);

        /// <param name="dateFrom">Filter date from</param>
        /// <param name="dateTo">Filter date to</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDelegacionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Starts Add without blocking. The callback fires when the reply arrives, and state,
        /// whatever the caller passed, is handed back through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDelegacionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Call with the IAsyncResult BeginAdd returned. It returns the Int64 of the blocking Add
        /// and throws if the call ended in a fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDelegacionRequest pValues, EntDelegacionRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDelegacionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the model list for the filter given to BeginGet, waiting for the call to finish
        /// if it has not yet.
        /// </summary>
        List<EntDelegacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDelegacionRequest pFilter, AsyncCallback callback, object state);
        EntDelegacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDelegacionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Int64 as the blocking Delete once the call from BeginDelete completes.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list for the date bounds given to BeginGetRange, as the blocking
        /// GetRange would.
        /// </summary>
        List<EntDelegacionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
