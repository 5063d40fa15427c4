/*
 * Defines the WCF contract for add, update, read and delete calls on EntSituacionComercialRequest
 * data, used by both the service and its clients. Every operation is offered twice, once as a
 * blocking method that lists its faults and once as a Begin/End pair in the asynchronous
 * programming model. WCF strips Begin from the method name, so each pair maps to the same
 * operation as its blocking twin. Add, Update and Delete return Int64, Get returns a list of
 * EntSituacionComercialModel, and GetItem returns one request object.
 */
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion {
    /// <summary>
    /// Renaming or reshaping a member changes the contract that both ends of the channel rely on.
    /// </summary>
    [ServiceContract]
    public interface IServiceSituacionComercial {
        /// <summary>
        /// Listing a type as FaultContract lets the client catch it as FaultException of that type
        /// instead of an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Add(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial);

        /// <summary>
        /// Value and filter are the same type, so the compiler will not flag them being passed in
        /// the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercialValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercialFilter);

        /// <summary>
        /// Carries no ValidationFaultException declaration, which only the three writes list. It
        /// takes a request object and returns a list of the model type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialModel> Get(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial);

        /// <summary>
        /// Returns the request type, whereas Get returns the model type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest GetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Delete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial);

        /// <summary>
        /// Returns immediately; WCF calls the callback when the call completes and exposes state as
        /// IAsyncResult.AsyncState. It shares the Add operation, so its leading parameters must
        /// match those of Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginAdd(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial, AsyncCallback callback, object state);
        /// <summary>
        /// Found by WCF through its name matching BeginAdd; it takes the IAsyncResult from BeginAdd
        /// and returns the Int64 or throws the call's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value first, then filter, matching Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)] IAsyncResult BeginUpdate(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercialValue, BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercialFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGet(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list type as Get, blocking until the call is finished.
        /// </summary>
        System.Collections.Generic.List<BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginGetItem(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial, AsyncCallback callback, object state);
        /// <summary>
        /// Gives back the request type, like GetItem.
        /// </summary>
        BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)] IAsyncResult BeginDelete(BusinessLogic.Nacional.RecuperacionPosesion.EntSituacionComercialRequest oSituacionComercial, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginDelete and returns the Int64 that Delete returns.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
