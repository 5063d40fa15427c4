/*
 * Defines the WCF contract for centro de trabajo records, with add, update, list, single fetch,
 * delete and a date-range list. Each is offered as a blocking method and as an asynchronous
 * Begin/End pair. Writes take request objects and return an Int64. Reads take request objects as
 * filters and return model lists, except GetItem, which returns a request object. Unlike the
 * contracts beside it, the range query also takes a request filter alongside its two dates.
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
    /// Only members tagged with OperationContract become operations. The End methods carry no
    /// attribute and are matched to their Begin methods by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceCentroTrabajo
    {
        /// <param name="pValues">Data to add</param>
        /// <returns>Affected register</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntCentroTrabajoRequest pValues);

        /// <param name="pValues">Data to save</param>
        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntCentroTrabajoRequest pValues, EntCentroTrabajoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroTrabajoModel> Get(EntCentroTrabajoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCentroTrabajoRequest GetItem(EntCentroTrabajoRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntCentroTrabajoRequest pFilter);

        /// <param name="dateFrom">Filter date from</param>
        /// <param name="dateTo">Filter date to</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroTrabajoModel> GetRange(DateTime dateFrom, DateTime dateTo, EntCentroTrabajoRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCentroTrabajoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult that BeginAdd returned. It yields the Int64 the blocking
        /// Add returns, documented there as the affected register, and rethrows any fault the call
        /// raised.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCentroTrabajoRequest pValues, EntCentroTrabajoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCentroTrabajoRequest pFilter, AsyncCallback callback, object state);
        List<EntCentroTrabajoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Shares the GetItem operation with the blocking method. The filter goes first, then the
        /// callback invoked on completion and a state object handed back through
        /// IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCentroTrabajoRequest pFilter, AsyncCallback callback, object state);
        EntCentroTrabajoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCentroTrabajoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors the blocking GetRange argument for argument, including pFilter, with callback
        /// and state appended as every Begin method here does.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntCentroTrabajoRequest pFilter, AsyncCallback callback, object state);
        List<EntCentroTrabajoModel> EndGetRange(IAsyncResult asyncResult);
    }
}
