/*
 * Declares the shared WCF contract for add, update, read and delete calls on
 * EntSituacionJuridicaFincaRequest data. Each operation is available both as a blocking method
 * listing its faults and as a Begin/End pair in the asynchronous programming model. WCF names the
 * asynchronous form by dropping Begin, so both forms are a single wire operation and the caller
 * chooses the style. Add, Update and Delete return Int64, Get returns a list of
 * EntSituacionJuridicaFincaModel, and GetItem returns a single request object.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion {
    /// <summary>
    /// Changing any member here changes the contract, so the service and its clients must change
    /// together.
    /// </summary>
    [ServiceContract]
    public interface IServiceSituacionJuridicaFinca {
        /// <summary>
        /// The FaultContract list names the detail types a client can catch as
        /// FaultException&lt;T&gt; from this call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Add(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca);

        /// <summary>
        /// Both parameters share a type, value first and filter second; the compiler will not catch
        /// a swapped call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFincaValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFincaFilter);

        /// <summary>
        /// Lists no ValidationFaultException, which only Add, Update and Delete declare. It returns
        /// a list of the model type for a request argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaModel> Get(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca);

        /// <summary>
        /// Returns the request type, unlike Get, which returns the model type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest GetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Delete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca);

        /// <summary>
        /// Returns at once; the callback is invoked when the call completes and state is exposed as
        /// IAsyncResult.AsyncState. It shares the Add operation, so its leading parameters must
        /// equal those of Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginAdd(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// WCF links it to BeginAdd by name; it takes the IAsyncResult from BeginAdd and returns
        /// the Int64 or throws the call's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value, then filter, as in Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginUpdate(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFincaValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFincaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGet(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Get's list type, blocking until the call is done.
        /// </summary>
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type, like GetItem.
        /// </summary>
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginDelete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionJuridicaFincaRequest oSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginDelete and returns the Int64 that Delete would.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
