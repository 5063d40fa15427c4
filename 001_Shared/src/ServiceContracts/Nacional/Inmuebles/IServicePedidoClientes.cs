/*
 * Declares the WCF operations that add, update, list, read one and delete EntPedidoClientes
 * records, each taking an EntPedidoClientesRequest. Every operation exists twice: a synchronous
 * form that lists its fault types, and a Begin/End pair marked AsyncPattern that WCF maps to the
 * same operation name. Client and service can therefore each use either shape against one
 * endpoint. An End call must receive the IAsyncResult returned by its own Begin call, after the
 * operation completes or from inside the callback.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// With no arguments, ServiceContract takes the interface name as the contract name, so
    /// renaming the interface changes the contract that clients bind to.
    /// </summary>
    [ServiceContract()]
    public interface IServicePedidoClientes
    {

        #region "SYNCRONOUS"

        /// <summary>
        /// Only the detail types listed here reach the client as typed faults; a typed fault with
        /// any other detail type cannot be caught by that type on the client.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract()]
        Int64 Add(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pValues);

        /// <summary>
        /// pValues carries the values to write and pFilter selects the records to change; both
        /// share one type, so swapping them still compiles and only the parameter order tells them
        /// apart.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        Int64 Update(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pValues, BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter);

        /// <summary>
        /// Reads return models rather than requests and declare no ValidationFaultException, so
        /// callers of Get and GetItem have no validation fault to handle.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
         [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntPedidoClientesModel> Get(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter);
        /// <summary>
        /// Unlike Get, this returns the request type itself, so its result can be passed back as
        /// pValues or pFilter to Update or Delete without conversion.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest GetItem(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter);



        /// <summary>
        /// Delete takes only a filter and declares the same four fault types as Add and Update.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        Int64 Delete(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter);


        #endregion


        #region "ASYNCRONOUS"
        /// <summary>
        /// BeginAdd is paired with EndAdd by name; EndAdd carries no OperationContract of its own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Int64 result as the synchronous Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The callback and state come last, after both request arguments, as the Begin/End pattern
        /// requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pValues,
                                                            BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter,
                                                            AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list of models as the synchronous Get.
        /// </summary>
        List<BusinessLogic.Nacional.Inmuebles.EntPedidoClientesModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching the synchronous GetItem.
        /// </summary>
        BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Inmuebles.EntPedidoClientesRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
