/*
 * Declares the WCF contract for ParteNotaria records with five operations: Add, Update, Get,
 * GetItem and Delete. Each operation is offered both as a blocking call and as a Begin/End pair in
 * the asynchronous programming model. Every operation takes an EntParteNotariaRequest, and only
 * Get returns model objects. A client may use either form, but each Begin call must be finished by
 * the matching End call, passing it the IAsyncResult that Begin returned.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// ServiceContract sets no Name, so WCF publishes the contract under the interface name, and
    /// renaming the interface changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceParteNotaria
    {

        #region IService

        /// <summary>
        /// Clients can catch each listed fault type as a FaultException of that type. In this
        /// contract the validation fault is declared on Add, Update and Delete only, not on the
        /// reads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntParteNotariaRequest oParteNotaria);

        /// <summary>
        /// Takes two requests of the same type, the first named as the values and the second as the
        /// filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntParteNotariaRequest oParteNotariaValue, EntParteNotariaRequest oParteNotariaFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntParteNotariaModel> Get(EntParteNotariaRequest oParteNotaria);

        /// <summary>
        /// Returns the request type, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntParteNotariaRequest GetItem(EntParteNotariaRequest oParteNotaria);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntParteNotariaRequest oParteNotaria);

        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix, so this pair is the same Add
        /// operation on the wire as the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntParteNotariaRequest oParteNotaria, AsyncCallback callback, object state);
        /// <summary>
        /// Needs no OperationContract of its own, because WCF pairs it with BeginAdd by name. It
        /// must receive the IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntParteNotariaRequest oParteNotariaValue, EntParteNotariaRequest oParteNotariaFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntParteNotariaRequest oParteNotaria, AsyncCallback callback, object state);
        List<EntParteNotariaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntParteNotariaRequest oParteNotaria, AsyncCallback callback, object state);
        EntParteNotariaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntParteNotariaRequest oParteNotaria, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }

}
