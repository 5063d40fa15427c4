/*
 * Declares a WCF service contract for EntProductoRequest records. It offers Add, Update, Get,
 * GetItem and Delete, each taking only request objects, with no delegation argument. Each
 * operation also has a Begin/End pair in the asynchronous programming model, and a caller gets the
 * result by passing the IAsyncResult from BeginX to EndX.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// The contract name comes from the interface name, because ServiceContract sets none; renaming
    /// the interface changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceProducto
    {
        /// <summary>
        /// Add returns a long and declares four typed faults, including ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntProductoRequest oProducto);

        /// <summary>
        /// Update takes two EntProductoRequest objects, named Value and Filter. Their order and
        /// names are part of the message contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntProductoRequest oProductoValue,
            EntProductoRequest oProductoFilter);

        /// <summary>
        /// Get declares no ValidationFaultException, and it returns a list of EntProductoModel
        /// rather than request objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProductoModel> Get(
            EntProductoRequest oProducto);

        /// <summary>
        /// GetItem returns a single EntProductoRequest, which is the same type it receives.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProductoRequest GetItem(
            EntProductoRequest oProducto);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntProductoRequest oProducto);

        /// <summary>
        /// Each Begin method takes its operation's arguments followed by a callback and a state
        /// object, which the returned IAsyncResult carries back to the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProductoRequest oProducto, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd has no OperationContract because WCF pairs End methods with Begin methods by
        /// name; the same pattern holds for every End method below.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProductoRequest oProductoValue, EntProductoRequest oProductoFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProductoRequest oProducto, System.AsyncCallback callback, object state);

        List<EntProductoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProductoRequest oProducto, System.AsyncCallback callback, object state);

        EntProductoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProductoRequest oProducto, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);
    }
}
