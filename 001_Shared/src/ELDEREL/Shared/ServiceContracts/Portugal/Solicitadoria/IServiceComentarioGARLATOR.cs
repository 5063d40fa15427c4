/*
 * Declares the WCF contract for comment records, with the same five operations and the same fault
 * set as the collaborator contract. Each has a synchronous form and an APM Begin/End pair that WCF
 * matches to it by name. Only the request and model types differ from that contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Generic.ExceptionFault;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Portugal.Solicitadoria
{        
    [ServiceContract]
    public interface IServiceComentarioGARLATOR
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntComentarioGARLATORRequest pValues);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntComentarioGARLATORRequest pValues, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// pValues and pFilter share a type, so only their position separates them, and swapping
        /// them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof (ValidationFaultException))]
        long Update(EntComentarioGARLATORRequest pValues, EntComentarioGARLATORRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntComentarioGARLATORRequest pValues, EntComentarioGARLATORRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);


        /// <summary>
        /// Like GetItem, this read declares no ValidationFaultException, unlike Add, Update and
        /// Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComentarioGARLATORModel> Get(EntComentarioGARLATORRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntComentarioGARLATORRequest pFilter, System.AsyncCallback callback, object state);
        List<EntComentarioGARLATORModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same filter type as Get but returns one request object instead of a list of
        /// models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntComentarioGARLATORRequest GetItem(EntComentarioGARLATORRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntComentarioGARLATORRequest pFilter, System.AsyncCallback callback, object state);
        EntComentarioGARLATORRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Takes a filter object of the same type that Get and GetItem take, and declares
        /// ValidationFaultException like the other writes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntComentarioGARLATORRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntComentarioGARLATORRequest pFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Must be handed the IAsyncResult from BeginDelete, and it returns the same long as the
        /// synchronous Delete.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
