/*
 * Declares the WCF contract for EntExpedienteRelacionado data. It exposes Add, Update, Get,
 * GetItem and Delete synchronously and again as Begin/End pairs, and each operation carries a
 * TipoDelegacion beside its request. Writes return a long, Get returns a list of
 * EntExpedienteRelacionadoModel, and GetItem returns the request type itself. The interface is the
 * shared wire contract, so a signature change affects both clients and the service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceExpedienteRelacionado
    {
        /// <summary>
        /// A fault detail type missing from these FaultContract attributes cannot reach the client
        /// as a typed FaultException, so every type the implementation throws as a fault belongs
        /// here.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion);

        /// <summary>
        /// Both arguments share one type and are named as the values and the filter. Keep their
        /// order identical in callers and implementation, because the compiler will not detect a
        /// swap.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntExpedienteRelacionadoRequest oAccionExpRelValue, EntExpedienteRelacionadoRequest oAccionExpRelFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Get lists no ValidationFaultException, unlike the write operations.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExpedienteRelacionadoModel> Get(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion);

        /// <summary>
        /// A single item comes back as EntExpedienteRelacionadoRequest, the type the write
        /// operations take, not as a model.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntExpedienteRelacionadoRequest GetItem(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion);

        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion);

        #region Async

        /// <summary>
        /// AsyncPattern makes BeginAdd and EndAdd another form of the Add operation, using the same
        /// message. Its leading parameters must match Add exactly, followed by the callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// Call EndAdd with the IAsyncResult from BeginAdd to obtain the long that Add would
        /// return. WCF matches it to BeginAdd by name, so it needs no OperationContract.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntExpedienteRelacionadoRequest oAccionExpRelValue, EntExpedienteRelacionadoRequest oAccionExpRelFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        List<EntExpedienteRelacionadoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        EntExpedienteRelacionadoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntExpedienteRelacionadoRequest oAccionExpRel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

    }
}
