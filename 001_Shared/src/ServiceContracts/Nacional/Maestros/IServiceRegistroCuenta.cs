/*
 * Declares a WCF service contract for EntRegistroCuentaRequest records. It offers Add, Update,
 * Get, GetItem and Delete without any delegation argument, each with a Begin/End pair in the
 * asynchronous programming model. A caller using the asynchronous form must pass the IAsyncResult
 * from BeginX to EndX to get the result.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// The contract takes the interface name, since ServiceContract gives none.
    /// </summary>
    [ServiceContract]
    public interface IServiceRegistroCuenta
    {
        /// <summary>
        /// Add returns a long and declares ValidationFaultException among its four typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntRegistroCuentaRequest oRegistroCuenta);

        /// <summary>
        /// Update takes a value request and a filter request of the same type; their order and
        /// names are part of the message contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(
            EntRegistroCuentaRequest oRegistroCuentaValue,
            EntRegistroCuentaRequest oRegistroCuentaFilter);

        /// <summary>
        /// Get declares only permission, timeout and generic faults, and returns
        /// EntRegistroCuentaModel items.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRegistroCuentaModel> Get(
            EntRegistroCuentaRequest oRegistroCuenta);

        /// <summary>
        /// GetItem returns the request type rather than the model type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntRegistroCuentaRequest GetItem(
            EntRegistroCuentaRequest oRegistroCuenta);

        /// <summary>
        /// Delete declares all four fault types and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntRegistroCuentaRequest oRegistroCuenta);

        /// <summary>
        /// Begin methods take the operation's arguments plus a callback and a state object, and
        /// declare no faults of their own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRegistroCuentaRequest oRegistroCuenta, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd has no OperationContract because WCF pairs it with BeginAdd by name.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRegistroCuentaRequest oRegistroCuentaValue, EntRegistroCuentaRequest oRegistroCuentaFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRegistroCuentaRequest oRegistroCuenta, System.AsyncCallback callback, object state);

        List<EntRegistroCuentaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRegistroCuentaRequest oRegistroCuenta, System.AsyncCallback callback, object state);

        EntRegistroCuentaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRegistroCuentaRequest oRegistroCuenta, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndDelete returns the same long as Delete and needs the IAsyncResult from BeginDelete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
