/*
 * Declares a WCF service contract for EntProvinciaRequest records. It has the same Add, Update,
 * Get, GetItem and Delete shape as the other contracts in this namespace, with no delegation
 * argument. It adds ValidarINE, which takes a plain string and returns a bool. Every synchronous
 * operation has a Begin/End pair, and callers must pass BeginX's IAsyncResult to EndX.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// With no name given, WCF exposes the contract under the interface name.
    /// </summary>
    [ServiceContract]
    public interface IServiceProvincia
    {
        /// <summary>
        /// Add declares ValidationFaultException alongside the timeout, generic and permission
        /// faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntProvinciaRequest oProvincia);

        /// <summary>
        /// Update receives a value request and a filter request of the same type; the two differ
        /// only by position and name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(
            EntProvinciaRequest oProvinciaValue,
            EntProvinciaRequest oProvinciaFilter);

        /// <summary>
        /// Get declares three typed faults, leaving out ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProvinciaModel> Get(
            EntProvinciaRequest oProvincia);

        /// <summary>
        /// GetItem returns EntProvinciaRequest, not EntProvinciaModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProvinciaRequest GetItem(
            EntProvinciaRequest oProvincia);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(
            EntProvinciaRequest oProvincia);

        /// <summary>
        /// ValidarINE is the only operation here that takes a plain string rather than a request
        /// entity, and it answers with a bool. It declares all four typed faults, including
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool ValidarINE(string pCodigoINE);

        /// <summary>
        /// Begin methods add a callback and a state object after the operation's own arguments, and
        /// declare no faults of their own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProvinciaRequest oProvincia, System.AsyncCallback callback, object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProvinciaRequest oProvinciaValue, EntProvinciaRequest oProvinciaFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProvinciaRequest oProvincia, System.AsyncCallback callback, object state);

        List<EntProvinciaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProvinciaRequest oProvincia, System.AsyncCallback callback, object state);

        EntProvinciaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProvinciaRequest oProvincia, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of ValidarINE; its End method returns the same bool as the synchronous
        /// call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginValidarINE(string pCodigoINE, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndValidarINE must receive the IAsyncResult from BeginValidarINE, and it has no
        /// OperationContract because WCF pairs it with the Begin method by name.
        /// </summary>
        bool EndValidarINE(System.IAsyncResult asyncResult);
    }
}
