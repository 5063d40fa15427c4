/*
 * Declares the WCF service contract for EmbargoEstadoGestion records, covering filtered reads, a
 * read with an extra flag for sub-items, a single-item read, insert, update and delete. Unlike a
 * contract keyed only on the request, every operation here also takes a StreamedServiceUserToken
 * as its last message parameter. The async Begin methods likewise carry the token, before the
 * local callback and state. EntEmbargoEstadoGestionRequest serves as both filter and values, while
 * list reads return EntEmbargoEstadoGestionModel. There is no date-range operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using Shared.Security;

namespace Shared.ServiceContracts.Embargos
{
    /// <summary>
    /// Each synchronous operation lists GenericFaultException, PermissionNotFoundException and
    /// TimeOutException as typed faults. Add, Update and Delete also list ValidationFaultException.
    /// An exception type not named on an operation cannot reach the client as a typed fault for it.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmbargoEstadoGestion
    {
        /// <summary>
        /// Gets a list
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoEstadoGestionModel> Get(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Gets a list
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoEstadoGestionModel> GetWithSubItems(EntEmbargoEstadoGestionRequest pFilter
            , bool pLoadSubEstadoGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns one element (the first) that matched with the filter.
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmbargoEstadoGestionRequest GetItem(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Inserts an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoEstadoGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Updates an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoEstadoGestionRequest pValues, EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Deletes an entity
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken);


        #region AsyncMethods
        /// <summary>
        /// WCF drops the Begin prefix, so this operation is named Add and pairs with EndAdd. The
        /// token is part of the message, while callback and state stay with the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmbargoEstadoGestionRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute because BeginAdd already declares the operation. Call
        /// it with the IAsyncResult from BeginAdd to get the same long that Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of Update, sending values, filter and token in the same order as the
        /// synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmbargoEstadoGestionRequest pValues, EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate with the long result of Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the EntEmbargoEstadoGestionModel list.
        /// </summary>
        List<EntEmbargoEstadoGestionModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// The pLoadSubEstadoGestion flag sits between the filter and the token, matching the order
        /// in GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntEmbargoEstadoGestionRequest pFilter, bool pLoadSubEstadoGestion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetWithSubItems and returns the same list type as EndGet.
        /// </summary>
        List<EntEmbargoEstadoGestionModel> EndGetWithSubItems(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns EntEmbargoEstadoGestionRequest, the same type GetItem returns, not the model.
        /// </summary>
        EntEmbargoEstadoGestionRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmbargoEstadoGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the long result that Delete would return.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion AsyncMethods
    }
 
}
