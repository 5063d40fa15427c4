/*
 * Declares the WCF contract that service and client share for add, update, read and delete calls
 * on EntRecuperacionTipoFincaRequest data. Every operation exists both as a blocking method
 * carrying its fault declarations and as a Begin/End pair following the asynchronous programming
 * model. WCF names an asynchronous operation by removing the Begin prefix, so each pair and its
 * blocking twin are one wire operation and callers may pick either style. Add, Update and Delete
 * return Int64, Get returns a list of EntRecuperacionTipoFincaModel, and GetItem returns a single
 * request object.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion {
    /// <summary>
    /// Any signature change here changes the published contract, so the service and client must be
    /// updated together.
    /// </summary>
    [ServiceContract]
    public interface IServiceRecuperacionTipoFinca {
        /// <summary>
        /// The four FaultContract types are the detail types a client can catch as
        /// FaultException&lt;T&gt; from this call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Add(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca);

        /// <summary>
        /// The value and filter arguments have the same type, so nothing at compile time stops a
        /// caller from passing them in reverse.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFincaValue, BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFincaFilter);

        /// <summary>
        /// Declares no ValidationFaultException, unlike Add, Update and Delete; only the generic,
        /// permission and timeout faults are listed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaModel> Get(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca);

        /// <summary>
        /// Hands back the request type, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest GetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Delete(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca);

        /// <summary>
        /// Starts the call and returns at once; the callback fires on completion and state is
        /// available as IAsyncResult.AsyncState. Its parameters before callback and state must stay
        /// the same as those of Add, since both map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginAdd(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Paired with BeginAdd by name only; it must receive the IAsyncResult that BeginAdd
        /// returned, and it gives the Int64 result or throws the call's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value comes before filter, as in Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginUpdate(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFincaValue, BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFincaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGet(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same list type as Get and blocks if the call has not finished yet.
        /// </summary>
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, as GetItem does.
        /// </summary>
        BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginDelete(BusinessLogic.Nacional.RecuperacionPosesion.EntRecuperacionTipoFincaRequest oRecuperacionTipoFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Must be given the IAsyncResult from BeginDelete and returns the same Int64 as Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
