/*
 * Declares the WCF contract for EntObservacion data. Each of Add, Update, Get, GetItem and Delete
 * is available synchronously and as a Begin/End pair over the same message, and every call carries
 * a TipoDelegacion. Writes return a long, Get returns a list of EntObservacionModel, and GetItem
 * returns one EntObservacionRequest. Client and service share this interface, so signatures must
 * change on both together.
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
    public interface IServiceObservacion
    {
        /// <summary>
        /// Only the fault detail types listed here can reach a client as typed FaultExceptions.
        /// Declare any new one before throwing it from the implementation.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// Update receives two EntObservacionRequest objects, named as values and filter. Nothing
        /// but their order tells them apart, so callers must keep it.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntObservacionRequest oObservacionValue, EntObservacionRequest oObservacionFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// The reads, Get and GetItem, list no ValidationFaultException.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntObservacionModel> Get(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// A single observation comes back as EntObservacionRequest, the write-side type, rather
        /// than EntObservacionModel.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntObservacionRequest GetItem(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion);

        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion);

        #region Async

        /// <summary>
        /// AsyncPattern turns BeginAdd and EndAdd into another form of Add. The Begin parameters
        /// must track Add's, with callback and state appended.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes the IAsyncResult from BeginAdd and returns Add's long. WCF links the pair
        /// by name, so EndAdd has no OperationContract.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntObservacionRequest oObservacionValue, EntObservacionRequest oObservacionFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        List<EntObservacionModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        EntObservacionRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntObservacionRequest oObservacion, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

    }
}
