/*
 * Defines the WCF contract for EntProcedenciaPagos records, offering add, update by filter, list,
 * single-item read and delete operations, all taking an EntProcedenciaPagosRequest. Every
 * synchronous operation is matched by a Begin/End pair marked AsyncPattern, which WCF maps to the
 * same operation name. Clients can therefore call either form against one service. An End call
 * needs the IAsyncResult from its own Begin call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// The parameterless ServiceContract makes the interface name the contract name, so renaming
    /// the interface changes what clients bind to.
    /// </summary>
    [ServiceContract()]
    public interface IServiceProcedenciaPagos
    {

        #region "SYNCRONOUS"

        /// <summary>
        /// Only these listed detail types reach the client as typed faults; a typed fault with
        /// another detail type cannot be caught as that type.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        Int64 Add(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pValues);

        /// <summary>
        /// pValues carries what to write and pFilter selects the records; both share one type, so
        /// only argument order separates them.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        Int64 Update(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pValues, BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter);

        /// <summary>
        /// Returns model objects, not requests, and leaves out ValidationFaultException, as the
        /// other reads do.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosModel> Get(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter);
        /// <summary>
        /// Returns the request type itself, so its result can be reused as pValues or pFilter in
        /// Update or Delete.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest GetItem(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter);

        /// <summary>
        /// Delete takes just a filter yet declares the same four fault types as Add and Update.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [OperationContract()]
        Int64 Delete(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter);


        #endregion


        #region "ASYNCRONOUS"
        /// <summary>
        /// callback fires when the call completes, and state is returned through the IAsyncResult's
        /// AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract; WCF links it to BeginAdd by name and it yields the same Int64
        /// as Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Values come before filter here too, matching the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pValues,
                                                            BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter,
                                                            AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same model list as the synchronous Get.
        /// </summary>
        List<BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, matching the synchronous GetItem.
        /// </summary>
        BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Inmuebles.EntProcedenciaPagosRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
