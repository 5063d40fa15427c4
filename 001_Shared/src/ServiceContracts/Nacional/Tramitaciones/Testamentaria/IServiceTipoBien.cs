/*
 * Declares the WCF contract for maintaining EntTipoBien records: add, update, list, fetch one and
 * delete. Lists can also be requested together with related sub-items. Every synchronous operation
 * has a Begin/End asynchronous twin that maps to the same operation on the wire. The three write
 * operations declare ValidationFaultException, while the three reads declare only the permission,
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
    /// WCF uses the interface name as the contract name, so renaming it changes the actions clients
    /// send.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoBien
    {
        /// <summary>
        /// The same request type serves as input for every operation in this contract, whether it
        /// carries values or a filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoBienRequest oTipoBien);

        /// <summary>
        /// Values come first and the filter second, an order BeginUpdate repeats.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoBienRequest oTipoBienValue, EntTipoBienRequest oTipoBienFilter);

        /// <summary>
        /// Get and GetWithSubItems take the same filter type and both return lists of
        /// EntTipoBienModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoBienModel> Get(EntTipoBienRequest oTipoBien);

        /// <summary>
        /// Declared as a separately named operation rather than a Get overload, because WCF needs a
        /// unique operation name for each method in a contract. The extra boolean is its only
        /// difference from Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoBienModel> GetWithSubItems(EntTipoBienRequest oTipoBien, bool pLoadTipoBienCCAA);

        /// <summary>
        /// Returns the request type, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoBienRequest GetItem(EntTipoBienRequest oTipoBien);

        /// <summary>
        /// Declares the validation fault even though it takes only a filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoBienRequest oTipoBien);

        #region Async methods

        /// <summary>
        /// Begin methods accept the synchronous arguments in the same order, followed by the
        /// callback and the caller's state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
          System.IAsyncResult BeginAdd(EntTipoBienRequest oTipoBien, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoBienRequest oTipoBienValue, EntTipoBienRequest oTipoBienFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoBienRequest oTipoBien, System.AsyncCallback callback, object state);
        List<EntTipoBienModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Carries the boolean flag before callback and state, matching GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntTipoBienRequest oTipoBien, bool pLoadTipoBienCCAA, System.AsyncCallback callback, object state);
        List<EntTipoBienModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoBienRequest oTipoBien, System.AsyncCallback callback, object state);
        /// <summary>
        /// Any typed fault declared on GetItem reaches the caller when this End method is invoked.
        /// </summary>
        EntTipoBienRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoBienRequest oTipoBien, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
