/*
 * Declares the WCF contract for EntBonificacionRequest records. It has the same write, read and
 * date-range operations as the sibling contracts, plus GetWithSubItems. Both GetRange and
 * GetWithSubItems take a pLoadEscalados flag next to their selection, so the caller decides on
 * each call whether that extra loading takes place. Every operation has a blocking form and a
 * Begin/End pair, and the async forms repeat the flag in the same position.
 */
using Shared.BusinessLogic.Git;
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    #region IServiceBonificacion
    [ServiceContract]
    public interface IServiceBonificacion
    {
        /// <summary>
        /// Inserts pValues and may return ValidationFaultException as a typed fault besides the
        /// generic, permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntBonificacionRequest pValues);

        /// <summary>
        /// The first argument holds the values to write and the second the filter that picks the
        /// records to change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntBonificacionRequest pValues, EntBonificacionRequest pFilter);

        /// <summary>
        /// Get has no pLoadEscalados flag; use GetWithSubItems when that flag is needed with a
        /// filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBonificacionModel> Get(EntBonificacionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntBonificacionRequest GetItem(EntBonificacionRequest pFilter);

        /// <summary>
        /// Selection depends on pFilter alone, and like the other writes this operation can return
        /// the validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntBonificacionRequest pFilter);

        /// <summary>
        /// pLoadEscalados is a non-nullable bool with no default in the contract, so every range
        /// query must pass it explicitly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBonificacionModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadEscalados);

        /// <summary>
        /// Takes the same filter type as Get and returns the same Model list, with the
        /// pLoadEscalados flag added.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntBonificacionModel> GetWithSubItems(EntBonificacionRequest pFilter, bool pLoadEscalados);


        /// <summary>
        /// Each Begin method takes the synchronous parameters followed by the callback and state,
        /// and WCF merges it with the synchronous method of the same name into one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBonificacionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must be called with the IAsyncResult from BeginAdd; it blocks until the call completes
        /// and rethrows any fault that the call produced.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBonificacionRequest pValues, EntBonificacionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBonificacionRequest pFilter, AsyncCallback callback, object state);
        List<EntBonificacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBonificacionRequest pFilter, AsyncCallback callback, object state);
        EntBonificacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBonificacionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The flag sits between dateTo and the callback, matching the parameter order of GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadEscalados, AsyncCallback callback, object state);
        List<EntBonificacionModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the filter-then-flag order of GetWithSubItems before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntBonificacionRequest pFilter, bool pLoadEscalados, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Model list as GetWithSubItems once the paired Begin call has finished.
        /// </summary>
        List<EntBonificacionModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
    #endregion
}
