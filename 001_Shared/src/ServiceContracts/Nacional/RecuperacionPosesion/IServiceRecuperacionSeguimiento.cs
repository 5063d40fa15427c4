/*
 * Declares the WCF contract through which service and client exchange
 * EntRecuperacionSeguimientoRequest data for add, update, read and delete calls. Each of the five
 * operations appears twice: once as a blocking method with its declared faults, and once as a
 * Begin/End pair in the asynchronous programming model. WCF drops the Begin prefix when naming an
 * operation, so BeginAdd and Add describe the same wire operation, and a client may call either
 * form. Add, Update and Delete return Int64, Get returns a list of
 * EntRecuperacionSeguimientoModel, and GetItem returns one request object.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion {
    /// <summary>
    /// ServiceContract makes the interface a WCF contract, so changing a signature here changes the
    /// contract that both ends depend on.
    /// </summary>
    [ServiceContract]
    public interface IServiceRecuperacionSeguimiento {
        /// <summary>
        /// Each FaultContract lets the service send that detail type back as a typed
        /// FaultException&lt;T&gt;, which the client can catch by type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Add(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento);

        /// <summary>
        /// Both arguments share one type, the first named as the values and the second as the
        /// filter, so the compiler will not catch them being passed in swapped order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimientoValue, BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimientoFilter);

        /// <summary>
        /// Unlike the three writes, the reads declare no ValidationFaultException. Get takes a
        /// request object and answers with a list of the model type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoModel> Get(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento);

        /// <summary>
        /// Returns the request type rather than the model type that Get returns, so the single-item
        /// and list reads give back different shapes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest GetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Delete(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento);

        /// <summary>
        /// Returns at once; WCF runs the callback when the call ends and hands state back as
        /// IAsyncResult.AsyncState. Because it shares the Add operation, its leading parameters
        /// must match those of Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginAdd(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Has no attribute of its own; WCF pairs it with BeginAdd by name. It takes the
        /// IAsyncResult from BeginAdd and yields the Int64 or throws the call's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the value-then-filter order of Update ahead of callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginUpdate(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimientoValue, BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimientoFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGet(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Blocks until the call has finished if it is called before then, and returns the same
        /// list type as Get.
        /// </summary>
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching GetItem.
        /// </summary>
        BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndDelete, which returns the same Int64 as Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginDelete(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionSeguimientoRequest oRecuperacionSeguimiento, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
