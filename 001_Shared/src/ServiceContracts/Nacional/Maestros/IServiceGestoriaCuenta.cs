/*
 * Declares the WCF contract for the GestoriaCuenta record, with add, update, list, fetch-one and
 * delete operations that take EntGestoriaCuentaRequest. Each one is also offered as a Begin/End
 * pair that maps onto the synchronous operation of the same base name. Writes declare four typed
 * faults and reads declare three, with no validation fault on reads.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceGestoriaCuenta
    {
        /// <summary>
        /// The validation fault appears only on operations that change data, so callers of Add must
        /// be ready for it in addition to permission, general and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntGestoriaCuentaRequest oGestoriaCuenta);

        /// <summary>
        /// The value and filter arguments share a type and are told apart only by order; swapping
        /// them compiles without any error.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntGestoriaCuentaRequest oGestoriaCuentaValue, EntGestoriaCuentaRequest oGestoriaCuentaFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntGestoriaCuentaModel> Get(EntGestoriaCuentaRequest oGestoriaCuenta);

        /// <summary>
        /// GetItem returns an EntGestoriaCuentaRequest rather than a model, so its result has the
        /// same shape as its argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntGestoriaCuentaRequest GetItem(EntGestoriaCuentaRequest oCobroCuenta);
        
        /// <summary>
        /// Delete returns an Int64 and, like Add and Update, declares the validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntGestoriaCuentaRequest oGestoriaCuenta);

        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGestoriaCuentaRequest oGestoriaCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// The End method has no attribute and is tied to BeginAdd through the shared Add name.
        /// Calling it blocks until the call started by BeginAdd completes.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// The callback runs when the call finishes, and state is handed back as AsyncState on the
        /// IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestoriaCuentaRequest oGestoriaCuentaValue, EntGestoriaCuentaRequest oGestoriaCuentaFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGestoriaCuentaRequest oGestoriaCuenta, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntGestoriaCuentaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGestoriaCuentaRequest oGestoriaCuenta, AsyncCallback callback, object state);
        EntGestoriaCuentaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGestoriaCuentaRequest oGestoriaCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete must be given the IAsyncResult from BeginDelete, not one from another Begin
        /// call.
        /// </summary>
        System.Int64 EndDelete(IAsyncResult asyncResult);
    }
}
