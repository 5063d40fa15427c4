/*
 * Defines the WCF contract for cliente operativo records, offering add, update by filter, filtered
 * list, single fetch, delete by filter and a date-range list. Each operation appears as a blocking
 * method and as a Begin/End pair. Begin starts the call with a callback and state, and End, given
 * the returned IAsyncResult, yields the result. Write calls return an Int64 and may raise a
 * validation fault. Read calls return models, or a request object for GetItem.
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
    /// Each FaultContract names a detail type that an operation may send back as a typed fault,
    /// which the client can catch by that type.
    /// </summary>
    [ServiceContract]
    public interface IServiceClienteOperativo
    {
        /// <param name="pClienteOperativo">Data to add</param>
        /// <returns>Affected register</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntClienteOperativoRequest pClienteOperativo);

        /// <param name="pValues">Data to save</param>
        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntClienteOperativoRequest pValues, EntClienteOperativoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntClienteOperativoModel> Get(EntClienteOperativoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntClienteOperativoRequest GetItem(EntClienteOperativoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntClienteOperativoRequest pFilter);

        /// <param name="dateFrom">Filter date from</param>
        /// <param name="dateTo">Filter date to</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntClienteOperativoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// With AsyncPattern, WCF strips the Begin prefix, so this pair and the blocking Add form
        /// one operation. The callback is called on completion, and state is returned through
        /// AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntClienteOperativoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Pass the IAsyncResult from BeginAdd. The Int64 returned is the same value the blocking
        /// Add gives, and a failed call surfaces here as an exception.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntClienteOperativoRequest pValues, EntClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list the blocking Get produces for the same filter, once the call
        /// begun by BeginGet has completed.
        /// </summary>
        List<EntClienteOperativoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        EntClienteOperativoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntClienteOperativoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Like the blocking GetRange, this pair takes only the two date bounds and no request
        /// filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntClienteOperativoModel> EndGetRange(IAsyncResult asyncResult);
    }
}
