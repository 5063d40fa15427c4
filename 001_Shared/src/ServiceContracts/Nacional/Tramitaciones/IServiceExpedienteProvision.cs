/*
 * Declares the WCF contract for EntExpedienteProvision data. It offers five operations (Add,
 * Update, Get, GetItem, Delete), each as a plain synchronous call and again as a Begin/End pair.
 * Every operation takes a TipoDelegacion next to its request object. Add, Update and Delete return
 * a long, Get returns a list of models, and GetItem returns a single request object. Client and
 * service share this interface, so changing a signature changes the wire contract on both sides.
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
    public interface IServiceExpedienteProvision
    {
        /// <summary>
        /// Each FaultContract names a detail type that the service may return as a typed fault. A
        /// detail type left out of this list cannot be caught by the client as FaultException of
        /// that type, so add it here before the implementation throws it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion);

        /// <summary>
        /// Update takes two objects of the same request type, named as the values and the filter.
        /// The compiler cannot detect them being swapped, so callers and the implementation must
        /// keep this order.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntExpedienteProvisionRequest oAccionExpProValue, EntExpedienteProvisionRequest oAccionExpProFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// The read operations declare no ValidationFaultException; only Add, Update and Delete
        /// list it.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExpedienteProvisionModel> Get(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem returns one EntExpedienteProvisionRequest rather than a model, which is the same
        /// type that Add and Update accept.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntExpedienteProvisionRequest GetItem(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion);

        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion);

        #region Async

        /// <summary>
        /// With AsyncPattern set, WCF maps BeginAdd and EndAdd onto the same Add operation and
        /// message as the synchronous method, so a client may use either form. The parameter list
        /// must stay in step with Add, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes the IAsyncResult returned by BeginAdd and yields the same long as Add. It
        /// has no OperationContract of its own because WCF pairs it with BeginAdd by name.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntExpedienteProvisionRequest oAccionExpProValue, EntExpedienteProvisionRequest oAccionExpProFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        List<EntExpedienteProvisionModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        EntExpedienteProvisionRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntExpedienteProvisionRequest oAccionExpPro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

    }
}
