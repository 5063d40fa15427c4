/*
 * Declares a WCF service contract of five operations over EntPago600TelematicoRequest and
 * EntPago600TelematicoModel. Add, Update, GetItem and Delete take request objects, while Get
 * returns a list of model objects. Each operation has a Begin/End pair that WCF treats as the same
 * operation, so a client can call either form. The operations, faults and return types mirror
 * IServiceTipoNotaRegistral.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.PagoTelematico;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.PagoTelematico
{
    /// <summary>
    /// Interface for servicio
    /// </summary>
    [ServiceContract()]
    public interface IServicePago600Telematico
    {
        /// <summary>
        /// Returns a long and declares four faults, including validation and permission.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntPago600TelematicoRequest oPago600Telematico);

        /// <summary>
        /// Both parameters share one type, so the compiler cannot catch a swapped value and filter.
        /// Callers must keep the order the names give.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntPago600TelematicoRequest oPago600TelematicoValue, EntPago600TelematicoRequest oPago600TelematicoFilter);

        /// <summary>
        /// Declares no ValidationFaultException, so a validation fault is not typed for this read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPago600TelematicoModel> Get(EntPago600TelematicoRequest oPago600Telematico);

        /// <summary>
        /// Returns the request type rather than the model type that Get uses.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPago600TelematicoRequest GetItem(EntPago600TelematicoRequest oPago600Telematico);

        /// <summary>
        /// Has the same return type and fault list as Add.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntPago600TelematicoRequest oPago600Telematico);


        #region asincrono
        /// <summary>
        /// AsyncPattern makes this method and EndAdd one asynchronous form of Add. WCF rejects the
        /// contract if the two forms stop matching in parameters.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPago600TelematicoRequest oPago600Telematico, AsyncCallback callback, Object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPago600TelematicoRequest oPago600TelematicoValue, EntPago600TelematicoRequest oPago600TelematicoFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Completes BeginUpdate and returns the same long that the synchronous Update returns.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPago600TelematicoRequest oPago600Telematico, AsyncCallback callback, Object state);

        List<EntPago600TelematicoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPago600TelematicoRequest oPago600Telematico, AsyncCallback callback, Object state);

        EntPago600TelematicoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPago600TelematicoRequest oPago600Telematico, AsyncCallback callback, Object state);

        /// <summary>
        /// Completes BeginDelete. Faults raised by the operation are rethrown from this call, not
        /// from BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
