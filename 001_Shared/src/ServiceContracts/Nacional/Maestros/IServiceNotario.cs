/*
 * Declares a WCF service contract for EntNotarioRequest records: add, update, delete, list and
 * single-item reads, plus two further reads, GetResumido and GetWithSubItems. Each operation is
 * declared both synchronously and as a Begin/End pair in the asynchronous programming model, and
 * WCF maps each pair onto the synchronous operation whose name lacks the prefix. Both list reads
 * and GetWithSubItems return EntNotarioModel. GetItem returns the request type.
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
    public interface IServiceNotario
    {
        #region Sync Methods

        /// <summary>
        /// The validation fault appears only on Add, Update and Delete. Get, GetResumido, GetItem
        /// and GetWithSubItems declare only the timeout, permission and generic faults.
        /// </summary>
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        long Add(EntNotarioRequest oNotario);

        /// <summary>
        /// Both arguments share a type, so only position separates the value argument from the
        /// filter argument. A swap still compiles.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        long Update(EntNotarioRequest oNotarioValue, EntNotarioRequest oNotarioFilter);

        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        List<EntNotarioModel> Get(EntNotarioRequest oNotario);

        /// <summary>
        /// Takes and returns the same types as Get, so the two can only be told apart by operation
        /// name at a call site.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        List<EntNotarioModel> GetResumido(EntNotarioRequest oNotario);

        /// <summary>
        /// Returns a single EntNotarioRequest rather than the model type that the list reads use.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntNotarioRequest GetItem(EntNotarioRequest oNotario);

        /// <summary>
        /// All three flags are bool and positional, so reordering them compiles but loads the wrong
        /// sub-item sets. The order is pLoadNotarioCuenta, then pLoadNotarioHomologacion, then
        /// pLoadNotarioExcepcionesMensajeria.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        List<EntNotarioModel> GetWithSubItems(EntNotarioRequest oNotario, bool pLoadNotarioCuenta, bool pLoadNotarioHomologacion, bool pLoadNotarioExcepcionesMensajeria);

        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        long Delete(EntNotarioRequest oNotario);

        #endregion Sync Methods

        #region AsyncMethods

        /// <summary>
        /// The callback and state stay with the caller and come back through the IAsyncResult. Only
        /// the entity argument is sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntNotarioRequest oNotario, System.AsyncCallback callback, object state);

        /// <summary>
        /// Carries no OperationContract because WCF pairs it with BeginAdd by name. It needs the
        /// IAsyncResult from BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntNotarioRequest oNotarioValue, EntNotarioRequest oNotarioFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntNotarioRequest oNotario, System.AsyncCallback callback, object state);

        List<EntNotarioModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// The asynchronous form of GetResumido, with the same single argument followed by the
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetResumido(EntNotarioRequest oNotario, System.AsyncCallback callback, object state);

        List<EntNotarioModel> EndGetResumido(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntNotarioRequest oNotario, System.AsyncCallback callback, object state);

        EntNotarioRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntNotarioRequest oNotario, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the three flags in the same order as GetWithSubItems before the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntNotarioRequest oNotario, bool pLoadNotarioCuenta, bool pLoadNotarioHomologacion, bool pLoadNotarioExcepcionesMensajeria, System.AsyncCallback callback, object state);

        /// <summary>
        /// Returns the list from GetWithSubItems, or throws the call's fault, once given the
        /// IAsyncResult from BeginGetWithSubItems.
        /// </summary>
        List<EntNotarioModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        #endregion AsyncMethods
    }
}
