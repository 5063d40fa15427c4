/*
 * Declares the WCF contract for expediente proposals: add, update, delete, a list query and a
 * single-item read, each with a Begin/End twin. Every signature carries only the request objects
 * and TipoDelegacion, with no user token.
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
    public interface IServiceExpedientePropuesta
    {
        /// <summary>
        /// Returns a long. The write operations Add, Update and Delete declare
        /// ValidationFaultException, while the reads do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        /// <summary>
        /// Both request objects have the same type and are distinguished only by position and by
        /// the wire names oExpedientePropuestaValue and oExpedientePropuestaFilter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntExpedientePropuestaRequest oExpedientePropuestaValue, EntExpedientePropuestaRequest oExpedientePropuestaFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns EntExpedientePropuestaModel items, not the request type that GetItem returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntExpedientePropuestaModel> Get(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntExpedientePropuestaRequest GetItem(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion);
        #region Asynchronous
        /// <summary>
        /// With AsyncPattern = true the Begin prefix is dropped, so this maps to Add and must keep
        /// its parameter names and order; callback and state are not serialized.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// End methods have no OperationContract and must receive the IAsyncResult from the
        /// matching Begin call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExpedientePropuestaRequest oExpedientePropuestaValue, EntExpedientePropuestaRequest oExpedientePropuestaFilter, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the same list type that Get returns.
        /// </summary>
        List<EntExpedientePropuestaModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Yields the single request object that GetItem returns.
        /// </summary>
        EntExpedientePropuestaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExpedientePropuestaRequest oExpedientePropuesta, [MessageParameter(Name = "pDelegacion")]TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and yields the long that Delete returns.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
