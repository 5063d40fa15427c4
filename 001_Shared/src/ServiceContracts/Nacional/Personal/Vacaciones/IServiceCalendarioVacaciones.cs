/*
 * Declares the WCF service contract for EntCalendarioRequest records. It has five synchronous
 * request-reply operations: Add, Update, Get, GetItem and Delete. Each has a matching Begin/End
 * pair for callers using the asynchronous programming model. WCF binds BeginX (marked AsyncPattern
 * = true), EndX and the synchronous X to one operation name, so a client may use either form
 * against the same endpoint. Every synchronous operation declares the permission and generic
 * faults, and the three writes also declare a validation fault.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    /// <summary>
    /// ServiceContract publishes the interface through WCF; the contract name defaults to the
    /// interface name, so renaming the interface changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceCalendarioVacaciones
    {
        #region Basic actions

        /// <summary>
        /// Only the fault types listed on an operation can reach a client as a typed
        /// FaultException&lt;T&gt;; a new fault type thrown by the implementation must be declared
        /// here to keep its detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntCalendarioRequest oCalendario);


        /// <summary>
        /// Both arguments share one type and are named as the new values and the filter; their
        /// order is part of the wire contract and must be the same in BeginUpdate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntCalendarioRequest oCalendarioValue, EntCalendarioRequest oCalendarioFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntCalendarioModel> Get(EntCalendarioRequest oCalendario);

        /// <summary>
        /// GetItem returns the request type rather than EntCalendarioModel, so its result has the
        /// type that Update and Delete accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntCalendarioRequest GetItem(EntCalendarioRequest oCalendario);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntCalendarioRequest oCalendario);

        #endregion

        #region Async actions

        /// <summary>
        /// AsyncPattern = true maps BeginAdd and EndAdd onto the Add operation; Begin must repeat
        /// Add's parameters in the same order, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCalendarioRequest oCalendario, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract attribute; WCF pairs them by name with their
        /// Begin method and takes their return type as the operation's result.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCalendarioRequest oCalendarioValue, EntCalendarioRequest oCalendarioFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCalendarioRequest oCalendario, AsyncCallback callback, object state);

        List<EntCalendarioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCalendarioRequest oCalendario, AsyncCallback callback, object state);

        EntCalendarioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCalendarioRequest oCalendario, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
