/*
 * Declares a WCF service contract for adding, updating, reading and deleting EntExpedienteContrato
 * records, and every operation also carries a StreamedServiceUserToken. Each of the five
 * operations appears twice: once as a synchronous method with its fault contracts, and once as a
 * Begin/End pair in the asynchronous pattern. Only Add, Update and Delete list
 * ValidationFaultException, while Get and GetItem do not. Update receives two request objects of
 * the same type, pValues and pFilter.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.Security;
using Shared.BusinessLogic.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Inmuebles
{
    [ServiceContract()]
    public interface IServiceExpedienteContrato
    {
        #region API

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntExpedienteContratoRequest pValues, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntExpedienteContratoRequest pValues, EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a list of EntExpedienteContratoModel, whereas GetItem returns the request type
        /// itself.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExpedienteContratoModel> Get(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntExpedienteContratoRequest GetItem(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// AsyncPattern pairs this Begin method with EndAdd by name. It takes Add's parameters plus
        /// a callback and a caller-owned state object, and returns the IAsyncResult that must later
        /// be handed to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExpedienteContratoRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract of its own. It yields the long result of the operation started
        /// by BeginAdd and is called once for each IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExpedienteContratoRequest pValues, EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntExpedienteContratoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntExpedienteContratoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExpedienteContratoRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Follows the same End-method rule as EndAdd: pass it the IAsyncResult from BeginDelete to
        /// receive the long result.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
