/*
 * Declares a WCF service contract for zone registry records: add, update, delete and filtered
 * reads, plus date-range and sub-item queries. Each synchronous operation also has an asynchronous
 * Begin/End pair, which WCF maps to the operation of the same name without the Begin prefix.
 * Clients can therefore call either style against one endpoint. Writes and reads use the request
 * type both for values and for filters, and most reads return lists of the model type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using global::Shared.BusinessLogic.Skynet.Global;

#pragma warning disable 1591

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceZonaRegistro
    {
		#region Métodos Sincronos
        /// <summary>
        /// Among the synchronous operations, only Add, Update and Delete declare the validation
        /// fault, so only those three can send it to clients as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (TimeOutException))]
		[FaultContract (typeof (GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntZonaRegistroRequest pValues);

        /// <summary>
        /// pValues carries the new field values and pFilter selects the records they apply to, both
        /// of the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
		[FaultContract (typeof (GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntZonaRegistroRequest pValues, EntZonaRegistroRequest pFilter);

        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
        [FaultContract (typeof (GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntZonaRegistroModel> Get(EntZonaRegistroRequest pFilter);

        /// <summary>
        /// Unlike Get, this returns a single object of the request type rather than a list of
        /// models.
        /// </summary>
        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
        [FaultContract (typeof (GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
        EntZonaRegistroRequest GetItem(EntZonaRegistroRequest pFilter);

        /// <summary>
        /// Takes only a filter, with no values, and returns a long like Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        [FaultContract (typeof (GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntZonaRegistroRequest pFilter);

        /// <summary>
        /// dateFrom and dateTo bound the query and pLoadRegistros is passed along as a flag, as in
        /// GetWithSubItems.
        /// </summary>
        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
        [FaultContract (typeof (GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntZonaRegistroModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadRegistros);
        
        [OperationContract]
        [FaultContract (typeof (TimeOutException))]
        [FaultContract (typeof (GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntZonaRegistroModel> GetWithSubItems(EntZonaRegistroRequest pZonaRegistro, bool pLoadRegistros);

		#endregion

		#region Métodos Asíncronos

		/// <summary>
		/// Callers pass the IAsyncResult returned here to EndAdd to get the long that Add returns.
		/// The state argument comes back as that result's AsyncState.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaRegistroRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaRegistroRequest pValues, EntZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// EndGet yields the same list type as Get. Each Begin call must be matched by one End call
        /// with its IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        List<EntZonaRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        EntZonaRegistroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadRegistros, AsyncCallback callback, object state);
        List<EntZonaRegistroModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same arguments as GetWithSubItems, in the same order, before the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntZonaRegistroRequest pZonaRegistro, bool pLoadRegistro, AsyncCallback callback, object state);
        List<EntZonaRegistroModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion


    }
}
