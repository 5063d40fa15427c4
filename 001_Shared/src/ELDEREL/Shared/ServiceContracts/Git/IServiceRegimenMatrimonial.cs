/*
 * Declares the WCF contract for RegimenMatrimonial records: synchronous add, update, read,
 * single-item read, delete, date-range query and sub-item read, each mirrored by an asynchronous
 * Begin/End pair. Add, Update and Delete list ValidationFaultException with the generic,
 * permission and timeout faults, while the reads list only the last three. For the asynchronous
 * forms, the IAsyncResult returned by a Begin method is the only handle to the call. It must be
 * given to the End method of the same name to collect the result or the fault. Requests are
 * EntRegimenMatrimonialRequest objects, and list reads return EntRegimenMatrimonialModel items.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;


namespace ELDEREL.Shared.ServiceContracts.Git
{   
    /// <summary>
    /// No Name or Namespace is supplied, so the published contract name is the interface name in
    /// WCF's default namespace.
    /// </summary>
    [ServiceContract]
    public interface IServiceRegimenMatrimonial
    {
        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues, global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> Get(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest GetItem(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> GetWithSubItems(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues, bool pLoadServicios);

        #region Asincrono Operaciones
        /// <summary>
        /// WCF recognises this as the asynchronous version of Add because AsyncPattern is true and
        /// the method name is Begin followed by the operation name; both map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract of its own; it returns Add's long once the call has completed.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The first request object is pValues and the second is pFilter, the same positions as in
        /// Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues, global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Only the filter is sent; unlike the Reduccion contract, Get here takes no loading flag.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the list that Get returns, once the call begun by BeginGet completes.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Delete's asynchronous form takes the filter alone, followed by the completion callback
        /// and caller state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Passes dateFrom and dateTo in the same order as GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetWithSubItems: the request object comes first and the bool flag
        /// second, the same positions as in the synchronous operation, followed by the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(global::Shared.BusinessLogic.Git.EntRegimenMatrimonialRequest pValues, bool pLoadRegion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list for the sub-item read; as with every End method, a failure raised
        /// by the service surfaces when this is called.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntRegimenMatrimonialModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
