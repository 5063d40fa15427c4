/*
 * Declares a WCF service contract for EntNotariaRequest records: add, update, delete, list and
 * single-item reads, plus GetWithSubItems, which takes two flags that choose which sub-item sets
 * to load. Each operation is declared both synchronously and as a Begin/End pair in the
 * asynchronous programming model. WCF joins each pair to the synchronous operation named without
 * the prefix. List reads return EntNotariaModel, and GetItem returns the request type.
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
    public interface IServiceNotaria
    {
        #region Sync Methods

        /// <summary>
        /// Add, Update and Delete list the validation fault. None of the reads do, so a validation
        /// fault is not among their declared typed faults.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [OperationContract]
        long Add(EntNotariaRequest oNotaria);

        /// <summary>
        /// Value and filter share one type and are told apart only by position, with the value
        /// first and the filter second.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [OperationContract]
        long Update(EntNotariaRequest oNotariaValue, EntNotariaRequest oNotariaFilter);

        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        List<EntNotariaModel> Get(EntNotariaRequest oNotaria);

        /// <summary>
        /// A single result comes back in the request type rather than as EntNotariaModel.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [OperationContract]
        EntNotariaRequest GetItem(EntNotariaRequest oNotaria);

        /// <summary>
        /// Both flags are bool and positional, so swapping them compiles but selects the other
        /// sub-item set. The first flag is pLoadNotarioNotaria and the second is
        /// pLoadNotariaExcepcionesMensajeria.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        List<EntNotariaModel> GetWithSubItems(EntNotariaRequest oNotaria, bool pLoadNotarioNotaria, bool pLoadNotariaExcepcionesMensajeria);

        /// <summary>
        /// Declares the validation fault, like Add and Update.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        long Delete(EntNotariaRequest oNotario);

        #endregion Sync Methods

        #region AsyncMethods

        /// <summary>
        /// The callback and state are not part of the request message; they return to the caller
        /// through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntNotariaRequest oNotaria, System.AsyncCallback callback, object state);

        /// <summary>
        /// Has no OperationContract because WCF finds it through BeginAdd by name. It takes the
        /// IAsyncResult from BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntNotariaRequest oNotariaValue, EntNotariaRequest oNotariaFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntNotariaRequest oNotaria, System.AsyncCallback callback, object state);

        List<EntNotariaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntNotariaRequest oNotaria, System.AsyncCallback callback, object state);

        EntNotariaRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntNotariaRequest oNotaria, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Keeps both flags in the same order as GetWithSubItems, followed by the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntNotariaRequest oNotaria, bool pLoadNotarioNotaria, bool pLoadNotariaExcepcionesMensajeria, System.AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same list shape as GetWithSubItems once given the IAsyncResult from
        /// BeginGetWithSubItems.
        /// </summary>
        List<EntNotariaModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        #endregion AsyncMethods
    }
}
