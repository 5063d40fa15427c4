/*
 * Declares the WCF contract for maintaining EntTipoBienCCAA records with add, update, list, single
 * fetch and delete. Each of these is also exposed as a Begin/End asynchronous pair that WCF merges
 * with the synchronous method of the same name. Unlike IServiceTipoBien, it has no sub-item
 * listing. Writes declare ValidationFaultException, while reads declare only the permission,
 * timeout and generic faults.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Renaming this interface changes the contract name and the default actions derived from it.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoBienCCAA
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoBienCCAARequest oTipoBienCCAA);

        /// <summary>
        /// Two arguments of the same type, with values first and filter second. BeginUpdate keeps
        /// that order so that WCF can pair them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoBienCCAARequest oTipoBienCCAAValue, EntTipoBienCCAARequest oTipoBienCCAAFilter);

        /// <summary>
        /// Returns model objects, while GetItem returns the request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoBienCCAAModel> Get(EntTipoBienCCAARequest oTipoBienCCAA);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoBienCCAARequest GetItem(EntTipoBienCCAARequest oTipoBienCCAA);

        /// <summary>
        /// Delete is the only write that takes a single filter-style argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoBienCCAARequest oTipoBienCCAA);

        #region async methods

        /// <summary>
        /// WCF strips the Begin prefix, so this pairs with Add under the operation name Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoBienCCAARequest oTipoBienCCAA, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoBienCCAARequest oTipoBienCCAAValue, EntTipoBienCCAARequest oTipoBienCCAAFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// The result list becomes available only when EndGet is called with the IAsyncResult
        /// returned here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoBienCCAARequest oTipoBienCCAA, System.AsyncCallback callback, object state);
        List<EntTipoBienCCAAModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoBienCCAARequest oTipoBienCCAA, System.AsyncCallback callback, object state);
        EntTipoBienCCAARequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete has no fault contracts of its own; it pairs with Delete under the same
        /// operation name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoBienCCAARequest oTipoBienCCAA, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
        #endregion
    }
}
