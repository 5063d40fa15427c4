/*
 * Declares the WCF contract for expediente activity records: add, update, delete, a list query and
 * a single-item read, each with a Begin/End twin. No signature carries a user token, so only the
 * request objects and TipoDelegacion travel in each message.
 */
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceExpedienteActividad
    {
        /// <summary>
        /// Returns a long. Add, Update and Delete declare ValidationFaultException; Get and GetItem
        /// do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        /// <summary>
        /// Value and filter share one type and are told apart only by position and wire name, so
        /// swapped arguments still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntExpedienteActividadRequest oAccionExpActValue, EntExpedienteActividadRequest oAccionExpActFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns a list of EntExpedienteActividadModel, a different type from the
        /// EntExpedienteActividadRequest that GetItem returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntExpedienteActividadModel> Get(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntExpedienteActividadRequest GetItem(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns a long, like Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        #region [Async Methods]

        /// <summary>
        /// WCF drops the Begin prefix, so this is the same Add operation and must keep its
        /// parameter order; callback and state stay local.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract; each receives the IAsyncResult from its Begin
        /// call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExpedienteActividadRequest oAccionExpActValue, EntExpedienteActividadRequest oAccionExpActFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same list type that Get returns.
        /// </summary>
        List<EntExpedienteActividadModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the single request object that GetItem returns.
        /// </summary>
        EntExpedienteActividadRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExpedienteActividadRequest oAccionExpAct, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
