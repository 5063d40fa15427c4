/*
 * Declares the WCF contract for EntExpedienteSeguro data, passing a TipoDelegacion with every
 * call. Add, Update, Get, GetItem and Delete exist both as synchronous operations and as Begin/End
 * pairs sharing the same messages. Writes return a long, Get returns a list of
 * EntExpedienteSeguroModel, and GetItem returns one EntExpedienteSeguroRequest. Because clients
 * and the service both build on this interface, altering a signature changes the contract for
 * both.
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
    public interface IServiceExpedienteSeguro
    {
        /// <summary>
        /// The FaultContract list is the set of typed faults a client can catch for this operation.
        /// A new fault detail type has to be declared here before the implementation may throw it
        /// as a typed fault.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion);

        /// <summary>
        /// The value and filter arguments have the same type, so their order is enforced only by
        /// convention. Swapping them in a caller or in the implementation would compile without
        /// error.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntExpedienteSeguroRequest oExpedienteSeguroValue, EntExpedienteSeguroRequest oExpedienteSeguroFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Unlike Add, Update and Delete, the reads declare no ValidationFaultException.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExpedienteSeguroModel> Get(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem answers with the request type instead of EntExpedienteSeguroModel, the same
        /// shape Add and Update receive.
        /// </summary>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntExpedienteSeguroRequest GetItem(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion);

        [OperationContract]        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion);

        #region Async

        /// <summary>
        /// Through AsyncPattern, this Begin/End pair and the synchronous Add are one contract
        /// operation. The Begin signature is Add's parameters plus callback and state, and must
        /// change together with Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd completes the call started by BeginAdd, using its IAsyncResult, and returns Add's
        /// long. The pairing is by name, so no OperationContract is placed here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntExpedienteSeguroRequest oExpedienteSeguroValue, EntExpedienteSeguroRequest oExpedienteSeguroFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        List<EntExpedienteSeguroModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        EntExpedienteSeguroRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntExpedienteSeguroRequest oExpedienteSeguro, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

    }
}
