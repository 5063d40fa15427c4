/*
 * Declares the WCF contract for create, update, read and delete calls on RecuperacionDeudor
 * records, exchanged as EntRecuperacionDeudorRequest and, for lists, EntRecuperacionDeudorModel.
 * Every operation appears twice: once as a blocking call with its declared faults, and once as a
 * Begin/End pair that WCF maps by name to the same operation, so a caller can start it without
 * blocking.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceRecuperacionDeudor
    {
        /// <summary>
        /// The FaultContract attributes put these fault types into the contract so clients can
        /// catch them as typed faults; Add, Update and Delete also list ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntRecuperacionDeudorRequest oRecuperacionDeudor);

        /// <summary>
        /// Both arguments share one request type, the value first and the filter second, so
        /// swapping them at a call site still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntRecuperacionDeudorRequest oRecuperacionDeudorValue, EntRecuperacionDeudorRequest oRecuperacionDeudorFilter);

        /// <summary>
        /// Read operations list no ValidationFaultException, so a validation fault is not part of
        /// their declared contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionDeudorModel> Get(EntRecuperacionDeudorRequest oRecuperacionDeudor);

        /// <summary>
        /// Returns the request type rather than the model type that Get lists, so its result fits
        /// the parameter of Update or Delete directly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntRecuperacionDeudorRequest GetItem(EntRecuperacionDeudorRequest oRecuperacionDeudor);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntRecuperacionDeudorRequest oRecuperacionDeudor);

        /// <summary>
        /// WCF names this pair's operation by dropping the Begin prefix, so it shares the Add
        /// operation; the result is read by passing the IAsyncResult from BeginAdd to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRecuperacionDeudorRequest oRecuperacionDeudor, System.AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute; WCF pairs each with its Begin method
        /// by name, and the return type matches the blocking version.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRecuperacionDeudorRequest oRecuperacionDeudorValue, EntRecuperacionDeudorRequest oRecuperacionDeudorFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRecuperacionDeudorRequest oRecuperacionDeudor, System.AsyncCallback callback, object state);
        List<EntRecuperacionDeudorModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRecuperacionDeudorRequest oRecuperacionDeudor, System.AsyncCallback callback, object state);
        EntRecuperacionDeudorRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRecuperacionDeudorRequest oRecuperacionDeudor, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
