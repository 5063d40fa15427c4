/*
 * Declares the WCF contract for a collaborator record, with Add, Update, Get, GetItem and Delete.
 * Each is offered as a synchronous operation and also as an APM Begin/End pair. WCF matches each
 * BeginX/EndX pair to the synchronous X by operation name and requires the same parameter and
 * return types. A change to one of the three signatures must therefore be repeated on the other
 * two, or the contract fails to load.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Generic.ExceptionFault;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Portugal.Solicitadoria
{        
    [ServiceContract]
    public interface IServiceColaboradorGARLATOR
    {
        /// <summary>
        /// The write operations Add, Update and Delete declare ValidationFaultException, while Get
        /// and GetItem do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntColaboradorGARLATORRequest oGARLATORColaborador);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntColaboradorGARLATORRequest oGARLATORColaborador, System.AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute because WCF finds it by the End prefix, and it
        /// expects the IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Both arguments share one type, so swapping the value and filter objects still compiles
        /// and only their position tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntColaboradorGARLATORRequest oGARLATORColaboradorValue, EntColaboradorGARLATORRequest oGARLATORColaboradorFilter);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntColaboradorGARLATORRequest oGARLATORColaboradorValue, EntColaboradorGARLATORRequest oGARLATORColaboradorFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntColaboradorGARLATORModel> Get(EntColaboradorGARLATORRequest oGARLATORColaborador);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntColaboradorGARLATORRequest oGARLATORColaborador, System.AsyncCallback callback, object state);
        List<EntColaboradorGARLATORModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type rather than the model that Get returns, so its result can be
        /// passed straight into Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntColaboradorGARLATORRequest GetItem(EntColaboradorGARLATORRequest oGARLATORColaborador);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntColaboradorGARLATORRequest oGARLATORColaborador, System.AsyncCallback callback, object state);
        EntColaboradorGARLATORRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntColaboradorGARLATORRequest oGARLATORColaborador);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntColaboradorGARLATORRequest oGARLATORColaborador, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
