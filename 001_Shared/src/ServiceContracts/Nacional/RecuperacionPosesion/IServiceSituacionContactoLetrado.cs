/*
 * Sets out the WCF contract that the service and its clients share for add, update, read and
 * delete calls on EntSituacionContactoLetradoRequest data. Each of the five operations is declared
 * both as a blocking method with fault declarations and as a Begin/End pair in the asynchronous
 * programming model. Because WCF removes the Begin prefix when naming operations, the two forms
 * are the same operation on the wire and a client can use either one. Add, Update and Delete
 * return Int64, Get returns a list of EntSituacionContactoLetradoModel, and GetItem returns one
 * request object.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion {
    /// <summary>
    /// Both ends compile against this interface, so any signature change must reach the service and
    /// the client together.
    /// </summary>
    [ServiceContract]
    public interface IServiceSituacionContactoLetrado {
        /// <summary>
        /// Each listed fault type can reach the client as FaultException&lt;T&gt; carrying that
        /// detail, so callers can catch them separately.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Add(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado);

        /// <summary>
        /// The value and filter parameters share one type, so swapping them at a call site still
        /// compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetradoValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetradoFilter);

        /// <summary>
        /// Only the generic, permission and timeout faults are declared here;
        /// ValidationFaultException appears only on the write operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoModel> Get(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado);

        /// <summary>
        /// Returns the request type rather than the model type used by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest GetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Delete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado);

        /// <summary>
        /// Returns without waiting; the callback runs once the call ends, and state comes back
        /// through IAsyncResult.AsyncState. Since it maps to the Add operation, its parameters
        /// ahead of callback and state must match those of Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginAdd(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Matched to BeginAdd by name, with no attribute of its own. It takes the IAsyncResult
        /// from BeginAdd and returns the Int64 or throws the call's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the value-then-filter order used by Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginUpdate(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetradoValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetradoFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGet(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Same list type as Get; waits for completion if called early.
        /// </summary>
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Request type, as returned by GetItem.
        /// </summary>
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginDelete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionContactoLetradoRequest oSituacionContactoLetrado, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginDelete and returns the same Int64 as Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
