/*
 * Declares the WCF contract for sub estado gestion records. It has five synchronous operations on
 * EntEmbargoSubEstadoGestionRequest, each with a Begin/End asynchronous pair. None of its methods
 * takes a user token, so each call sends only request objects. Begin must be called before its
 * End, and End receives the IAsyncResult that Begin returned.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Embargos
{
    [ServiceContract]
    public interface IServiceEmbargoSubEstadoGestion
    {
        #region Methods
        /// <summary>
        /// The FaultContract attributes declare the typed faults a WCF client can receive as
        /// FaultException of each type. Add, Update and Delete add ValidationFaultException, while
        /// the reads do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoSubEstadoGestionRequest pValues);

        /// <summary>
        /// The values request is followed by the filter request; both share one type, so argument
        /// order at a call site is not compiler-checked.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoSubEstadoGestionRequest pValues, EntEmbargoSubEstadoGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoSubEstadoGestionModel> Get(EntEmbargoSubEstadoGestionRequest pFilter);

        /// <summary>
        /// Yields one request object, while Get yields a list of EntEmbargoSubEstadoGestionModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmbargoSubEstadoGestionRequest GetItem(EntEmbargoSubEstadoGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmbargoSubEstadoGestionRequest pFilter);
        #endregion

        /// <summary>
        /// AsyncPattern = true turns this pair into the asynchronous form of Add. The request is
        /// followed by a completion callback and a state object returned through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntEmbargoSubEstadoGestionRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd, waits if the call has not yet completed, and then
        /// returns the long or rethrows the fault.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntEmbargoSubEstadoGestionRequest pValues, EntEmbargoSubEstadoGestionRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntEmbargoSubEstadoGestionRequest pFilter, System.AsyncCallback callback, object state);
        List<EntEmbargoSubEstadoGestionModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntEmbargoSubEstadoGestionRequest pFilter, System.AsyncCallback callback, object state);
        EntEmbargoSubEstadoGestionRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Delete's asynchronous form takes only the filter request, then the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntEmbargoSubEstadoGestionRequest pFilter, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

    }
}
