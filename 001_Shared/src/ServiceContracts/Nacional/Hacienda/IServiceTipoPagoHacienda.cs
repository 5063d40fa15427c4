/*
 * Declares the WCF service contract for TipoPagoHacienda records: synchronous create, update,
 * query, single-item and delete operations, each mirrored by a Begin/End pair in the asynchronous
 * programming model. Every operation takes EntTipoPagoHaciendaRequest objects, used either as
 * values to store or as a filter, and list queries return EntTipoPagoHaciendaModel items. Fault
 * types declared on the synchronous operations can reach clients as typed FaultException<T>
 * errors.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Hacienda;

namespace Shared.ServiceContracts.Nacional.Hacienda
{
    [ServiceContract]
    public interface IServiceTipoPagoHacienda
    {
        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException, while the read operations do
        /// not, so only write calls can return a typed validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoPagoHaciendaRequest pValues);

        /// <summary>
        /// pValues holds the new field values and pFilter selects the records to change; both share
        /// one type, so swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoPagoHaciendaRequest pValues, EntTipoPagoHaciendaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoPagoHaciendaModel> Get(EntTipoPagoHaciendaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoPagoHaciendaModel> GetWithSubItems(EntTipoPagoHaciendaRequest pFilter, bool pLoadProcedencias);

        /// <summary>
        /// Returns a single request object rather than a model, so the result has the same type as
        /// the filter it was fetched with.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoPagoHaciendaRequest GetItem(EntTipoPagoHaciendaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoPagoHaciendaRequest pFilter);

        #region Async Methods

        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix, so BeginAdd maps to the same Add
        /// operation as the synchronous method; the IAsyncResult it returns must be passed to
        /// EndAdd to get the result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoPagoHaciendaRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoPagoHaciendaRequest pValues, EntTipoPagoHaciendaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoPagoHaciendaRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoPagoHaciendaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoPagoHaciendaRequest pFilter, bool pLoadProcedencias, AsyncCallback callback, object state);
        List<EntTipoPagoHaciendaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoPagoHaciendaRequest pFilter, AsyncCallback callback, object state);
        EntTipoPagoHaciendaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoPagoHaciendaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
