/*
 * Declares the WCF contract that clients use to add, update, list, fetch and delete
 * EntProtocoloOtrosRequest data. Every call carries a TipoDelegacion next to the entity. Each
 * operation is exposed twice: as a synchronous method with its declared SOAP faults, and as a
 * Begin/End pair in the APM async pattern that WCF binds to the same operation name. Writes return
 * an Int64. Get returns a list of EntProtocoloOtrosModel, while GetItem returns the request type
 * itself.
 */
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceProtocoloOtros
    {
        /// <summary>
        /// Only Add, Update and Delete list ValidationFaultException, so clients can catch typed
        /// validation faults from the writes but not from Get or GetItem. The order of the
        /// FaultContract attributes varies between operations and has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        Int64 Add(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion);

        /// <summary>
        /// Update takes two objects of the same request type. WCF tells them apart only by position
        /// and by parameter name, so their order matters to callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Update(EntProtocoloOtrosRequest oProtocoloOtrosValue, EntProtocoloOtrosRequest oProtocoloOtrosFilter, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProtocoloOtrosModel> Get(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem returns EntProtocoloOtrosRequest, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProtocoloOtrosRequest GetItem(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion);

        /// <summary>
        /// WCF drops the Begin prefix to name the operation, so BeginAdd is the asynchronous form
        /// of Add, not a separate operation. The callback and state parameters belong to the APM
        /// pattern.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract; WCF pairs it with BeginAdd by name. Callers pass it the
        /// IAsyncResult that BeginAdd returned to get the Int64 result.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloOtrosRequest oProtocoloOtrosValue, EntProtocoloOtrosRequest oProtocoloOtrosFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloOtrosModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloOtrosRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloOtrosRequest oProtocoloOtros, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
