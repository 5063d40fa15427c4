/*
 * Declares the WCF contract for the SolicitudPago service: add, update, list, single-item read and
 * delete, each with a Begin/End asynchronous pair that WCF binds to the same operation. Add,
 * Update and Delete declare permission, validation, generic and timeout faults, while Get and
 * GetItem leave out validation. The order of the FaultContract attributes differs between
 * operations and does not change the contract. A client using the async form passes each Begin
 * call's IAsyncResult to the matching End call to get the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Finanzas
{
    [ServiceContract]
    public interface IServiceSolicitudPago
    {
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago);

        /// <summary>
        /// Both arguments share one type, named value and filter. Swapping them still compiles, so
        /// keep this order.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPagoValue, BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPagoFilter);

        /// <summary>
        /// Returns a list of EntSolicitudPagoModel, while GetItem returns a single request-type
        /// object.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<BusinessLogic.Nacional.Finanzas.EntSolicitudPagoModel> Get(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest GetItem(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago);

        #region Async methods

        /// <summary>
        /// AsyncPattern = true binds BeginAdd and EndAdd to Add. The callback and state are kept
        /// client-side and are not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult from BeginAdd. It yields Add's long or raises the declared
        /// fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Keeps Update's value-then-filter order before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPagoValue, BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPagoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Finanzas.EntSolicitudPagoModel> EndGet(IAsyncResult asyncResult);
        

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching GetItem.
        /// </summary>
        BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Finanzas.EntSolicitudPagoRequest oSolicitudPago, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
