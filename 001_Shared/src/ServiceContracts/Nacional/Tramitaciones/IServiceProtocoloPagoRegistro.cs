/*
 * Defines the WCF service contract for EntProtocoloPagoRegistroRequest records, with the same
 * operation set as the other protocol contracts: Add, Update, Get, GetItem and Delete. Each takes
 * a TipoDelegacion. Every operation has a synchronous form and an AsyncPattern Begin/End form that
 * WCF maps onto one shared operation name. A client may use either form interchangeably. Typed
 * faults are declared only on the synchronous methods.
 */
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceProtocoloPagoRegistro
    {
        /// <summary>
        /// The typed faults declared here reach the client as FaultException of that detail type. A
        /// fault type not listed for an operation does not arrive as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Add(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// The first request parameter and the second share one type and differ only by position.
        /// In WCF the parameter names also become message part names, so renaming them changes the
        /// wire contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Update(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistroValue, EntProtocoloPagoRegistroRequest oProtocoloPagoRegistroFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Reads declare no ValidationFaultException, unlike Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntProtocoloPagoRegistroModel> Get(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem returns the request type instead of EntProtocoloPagoRegistroModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntProtocoloPagoRegistroRequest GetItem(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Delete(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// The APM pair keeps the synchronous parameter list and appends AsyncCallback and a caller
        /// state object. The callback fires when the call completes, and the state comes back
        /// through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Calling EndAdd blocks until the operation finishes. Any fault from the service is raised
        /// here, not in BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistroValue, EntProtocoloPagoRegistroRequest oProtocoloPagoRegistroFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloPagoRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloPagoRegistroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete follow the same pairing: the End method must receive the
        /// IAsyncResult from its own Begin call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloPagoRegistroRequest oProtocoloPagoRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }
}
