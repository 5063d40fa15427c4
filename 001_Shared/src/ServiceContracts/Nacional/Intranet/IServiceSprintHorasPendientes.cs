/*
 * Declares the WCF contract for pending sprint-hours entries, made up of add, update, list, single
 * fetch and delete. All of them are keyed on EntSprintHorasPendientesRequest, and the write
 * operations return a long. Each operation has a Begin/End twin that WCF folds into the operation
 * with the same name. No operation takes a user token.
 */
using System;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Intranet;
using System.ServiceModel;
namespace Shared.ServiceContracts.Nacional.Intranet
{
    [ServiceContract]
    public interface IServiceSprintHorasPendientes
    {
        /// <summary>
        /// The service returns a long, and rejected input surfaces as ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntSprintHorasPendientesRequest oSprintHorasPendientes);

        /// <summary>
        /// The first argument holds the values to write and the second is the filter that picks the
        /// target entries, so their order matters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntSprintHorasPendientesRequest oSprintHorasPendientesValue, EntSprintHorasPendientesRequest oSprintHorasPendientesFilter);

        /// <summary>
        /// Returns model objects, whereas GetItem returns the request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSprintHorasPendientesModel> Get(EntSprintHorasPendientesRequest oSprintHorasPendientes);

        /// <summary>
        /// Returns a single entry as the request type, the same shape that Update and Delete
        /// accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntSprintHorasPendientesRequest GetItem(EntSprintHorasPendientesRequest oSprintHorasPendientes);

        /// <summary>
        /// Declares ValidationFaultException along with the other write operations, while Get and
        /// GetItem do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntSprintHorasPendientesRequest oSprintHorasPendientes);


        #region Metodos asíncronos

        /// <summary>
        /// Every Begin method repeats its synchronous parameters in the same order and adds
        /// callback and state last; the matching End method returns the synchronous result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSprintHorasPendientesRequest oSprintHorasPendientes, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSprintHorasPendientesRequest oSprintHorasPendientesValue, EntSprintHorasPendientesRequest oSprintHorasPendientesFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSprintHorasPendientesRequest oSprintHorasPendientes, AsyncCallback callback, object state);
        List<EntSprintHorasPendientesModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSprintHorasPendientesRequest oSprintHorasPendientes, AsyncCallback callback, object state);
        EntSprintHorasPendientesRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSprintHorasPendientesRequest oSprintHorasPendientes, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion region
    }
}
