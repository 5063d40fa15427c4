/*
 * Declares a WCF service contract named IServiceNotariaNotario that carries
 * EntNotarioNotariaRequest entities. It offers add, update, delete, list and single-item reads,
 * each both synchronously and as a Begin/End pair in the asynchronous programming model. WCF ties
 * each pair to the synchronous operation of the same name without the prefix. Lists return
 * EntNotarioNotariaModel.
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
    public interface IServiceNotariaNotario
    {
        #region Sync Methods

        /// <summary>
        /// The validation fault is declared for the writing operations Add, Update and Delete, not
        /// for Get or GetItem.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [OperationContract]
        long Add(EntNotarioNotariaRequest oNotarioNotaria);

        /// <summary>
        /// Two arguments of one type are passed, with the value first and the filter second.
        /// Reversing them still compiles.
        /// </summary>
        [FaultContract(typeof(Validation.ValidationFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        long Update(EntNotarioNotariaRequest oNotarioNotariaValue, EntNotarioNotariaRequest oNotarioNotariaFilter);

        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        List<EntNotarioNotariaModel> Get(EntNotarioNotariaRequest oNotarioNotaria);

        /// <summary>
        /// Returns the request type, not EntNotarioNotariaModel.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntNotarioNotariaRequest GetItem(EntNotarioNotariaRequest oNotarioNotaria);

        /// <summary>
        /// Placing this validation fault after OperationContract does not change it, since
        /// attribute order carries no meaning.
        /// </summary>
        [FaultContract(typeof(ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ExceptionFault.TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(Validation.ValidationFaultException))]
        long Delete(EntNotarioNotariaRequest oNotarioNotaria);

        #endregion Sync Methods

        #region AsyncMethods

        /// <summary>
        /// The callback and state travel only inside the caller's process and come back through the
        /// IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntNotarioNotariaRequest oNotarioNotaria, System.AsyncCallback callback, object state);

        /// <summary>
        /// Paired with BeginAdd by name, so it carries no OperationContract. Call it with the
        /// IAsyncResult from BeginAdd to get the result or the call's fault.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntNotarioNotariaRequest oNotarioNotariaValue, EntNotarioNotariaRequest oNotarioNotariaFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntNotarioNotariaRequest oNotarioNotaria, System.AsyncCallback callback, object state);

        List<EntNotarioNotariaModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntNotarioNotariaRequest oNotarioNotaria, System.AsyncCallback callback, object state);

        EntNotarioNotariaRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Only the entity argument forms the request message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntNotarioNotariaRequest oNotarioNotaria, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        #endregion AsyncMethods
    }
}
