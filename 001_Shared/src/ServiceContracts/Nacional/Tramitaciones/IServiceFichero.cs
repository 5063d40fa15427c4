/*
 * Declares the WCF contract for EntFichero data, with Add, Update, Get, GetItem and Delete offered
 * synchronously and again as Begin/End pairs. Unlike the other request types, every EntFichero
 * operation takes a StreamedServiceUserToken after the TipoDelegacion, including the asynchronous
 * forms. Writes return a long, Get returns a list of EntFicheroModel, and GetItem returns a single
 * EntFicheroRequest. Any signature change alters the contract shared by client and service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceFichero
    {
        /// <summary>
        /// The StreamedServiceUserToken is a plain parameter on every operation, so each caller
        /// must supply it explicitly. The FaultContract list shows which typed faults the client
        /// may catch.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// The value and filter arguments are both EntFicheroRequest, followed by the delegation
        /// and the token. The compiler cannot catch a swap of the first two, so keep the same order
        /// everywhere.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntFicheroRequest oFicheroValue, EntFicheroRequest oFicheroFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Get declares no ValidationFaultException; only the write operations list it.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFicheroModel> Get(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// GetItem returns an EntFicheroRequest rather than a model, which is the type Add and
        /// Update accept.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntFicheroRequest GetItem(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken);

        #region Async

        /// <summary>
        /// Under AsyncPattern, BeginAdd is the same Add operation, so its parameters must match
        /// Add, token included, before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes BeginAdd's IAsyncResult and returns Add's long. It is paired by name and so
        /// carries no OperationContract.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntFicheroRequest oFicheroValue, EntFicheroRequest oFicheroFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        List<EntFicheroModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        EntFicheroRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntFicheroRequest oFichero, TipoDelegacion pDelegacion, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

    }
}
