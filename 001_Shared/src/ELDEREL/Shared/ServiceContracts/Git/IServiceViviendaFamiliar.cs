/*
 * Defines the WCF contract through which clients add, update, list, fetch, delete and date-range
 * query vivienda familiar records. Each of the six operations exists twice: as a blocking call,
 * and as a Begin/End pair in the asynchronous programming model, where Begin starts the call and
 * the matching End collects its result. Among the blocking calls, only Add, Update and Delete
 * declare a validation fault. The three reads declare only the generic, permission and timeout
 * faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;

namespace ELDEREL.Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceViviendaFamiliar
    {
        /// <param name="pValues">Data to add</param>
        /// <returns>Affected register</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntViviendaFamiliarRequest pValues);

        /// <param name="pValues">Data to save</param>
        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntViviendaFamiliarRequest pValues, EntViviendaFamiliarRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntViviendaFamiliarModel> Get(EntViviendaFamiliarRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntViviendaFamiliarRequest GetItem(EntViviendaFamiliarRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntViviendaFamiliarRequest pFilter);

        /// <param name="dateFrom">Filter date from</param>
        /// <param name="dateTo">Filter date to</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntViviendaFamiliarModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Because AsyncPattern is set, WCF drops the Begin prefix and binds this pair to the same
        /// Add operation as the blocking method. The callback runs when the call finishes, and
        /// state comes back unchanged through the returned IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntViviendaFamiliarRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must be given the IAsyncResult from BeginAdd. It waits for completion if needed, returns
        /// the same Int64 as the blocking Add, and rethrows any fault the call raised.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntViviendaFamiliarRequest pValues, EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        List<EntViviendaFamiliarModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type rather than the model type, which is the same type Update and
        /// Delete take. Get and GetRange, by contrast, return lists of models.
        /// </summary>
        EntViviendaFamiliarRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// The range query carries only its two date bounds, with no request object to narrow it
        /// further.
        /// </summary>
        List<EntViviendaFamiliarModel> EndGetRange(IAsyncResult asyncResult);
    }
}
