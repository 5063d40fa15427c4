/*
 * Declares a WCF service contract that adds, updates, deletes, lists and fetches single
 * EntJuzgadoCuentaRequest records. Each operation is offered twice: once as a synchronous call,
 * and once as a Begin/End pair in the asynchronous programming model. WCF binds each Begin/End
 * pair to the synchronous operation whose name lacks the prefix, so a client can use either form
 * against the same service operation. Requests always travel as EntJuzgadoCuentaRequest, and lists
 * come back as EntJuzgadoCuentaModel.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using ExceptionFault = Generic.ExceptionFault;
using Validation = Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceJuzgadoCuenta
    {
        #region Sync Methods

        /// <summary>
        /// Callers can catch as typed faults only the fault types listed on an operation. Add,
        /// Update and Delete declare the validation fault, while Get and GetItem do not.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [OperationContract]
        long Add(EntJuzgadoCuentaRequest oJuzgadoCuenta);

        /// <summary>
        /// Both arguments have the same type, so swapping them at a call site still compiles. Only
        /// their position separates the value argument from the filter argument.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [OperationContract]
        long Update(EntJuzgadoCuentaRequest oJuzgadoCuentaValue, EntJuzgadoCuentaRequest oJuzgadoCuentaFilter);

        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [OperationContract]
        List<EntJuzgadoCuentaModel> Get(EntJuzgadoCuentaRequest oJuzgadoCuenta);

        /// <summary>
        /// Returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        EntJuzgadoCuentaRequest GetItem(EntJuzgadoCuentaRequest oJuzgadoCuenta);

        /// <summary>
        /// The order of attributes has no effect, so this validation fault is declared just as if
        /// it came before OperationContract.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        long Delete(EntJuzgadoCuentaRequest oJuzgadoCuenta);

        #endregion Sync Methods

        #region AsyncMethods

        /// <summary>
        /// Only the entity argument forms the request message. The callback and state stay with the
        /// caller and come back through the returned IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntJuzgadoCuentaRequest oJuzgadoCuenta, System.AsyncCallback callback, object state);

        /// <summary>
        /// Carries no OperationContract because WCF pairs it with BeginAdd by name. Pass it the
        /// IAsyncResult from BeginAdd to get the long result, or to have the call's fault thrown
        /// here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntJuzgadoCuentaRequest oJuzgadoCuentaValue, EntJuzgadoCuentaRequest oJuzgadoCuentaFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntJuzgadoCuentaRequest oJuzgadoCuenta, System.AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet and yields the same list shape as the synchronous Get.
        /// </summary>
        List<EntJuzgadoCuentaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntJuzgadoCuentaRequest oJuzgadoCuenta, System.AsyncCallback callback, object state);

        EntJuzgadoCuentaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntJuzgadoCuentaRequest oJuzgadoCuenta, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        #endregion AsyncMethods
    }
}
