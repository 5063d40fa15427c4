/*
 * Declares the WCF contract for gestion titular records. It has five synchronous operations plus a
 * Begin/End pair for each, all built on EntEmbargoGestionTitularRequest. Unlike the gestion and
 * grupo contracts, no method here takes a StreamedServiceUserToken, so only the request objects
 * travel in each call.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Embargos
{
    [ServiceContract]
    public interface IServiceEmbargoGestionTitular
    {
        #region Methods
        /// <summary>
        /// Add declares ValidationFaultException alongside the generic, permission and timeout
        /// faults, as do Update and Delete. The reads, Get and GetItem, leave the validation fault
        /// out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoGestionTitularRequest pValues);

        /// <summary>
        /// The first argument carries the values and the second the filter; both share one request
        /// type, so their order at a call site is not checked by the compiler.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoGestionTitularRequest pValues, EntEmbargoGestionTitularRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoGestionTitularModel> Get(EntEmbargoGestionTitularRequest pFilter);

        /// <summary>
        /// Returns one request object, while Get returns a list of EntEmbargoGestionTitularModel
        /// for the same kind of filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmbargoGestionTitularRequest GetItem(EntEmbargoGestionTitularRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmbargoGestionTitularRequest pFilter);
        #endregion

        /// <summary>
        /// With AsyncPattern = true this pair is the asynchronous form of Add. The callback runs
        /// when the call completes, and state is handed back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntEmbargoGestionTitularRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd. If it is called before the call completes, it
        /// waits for it, and it rethrows any fault the call produced.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntEmbargoGestionTitularRequest pValues, EntEmbargoGestionTitularRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntEmbargoGestionTitularRequest pFilter, System.AsyncCallback callback, object state);
        List<EntEmbargoGestionTitularModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntEmbargoGestionTitularRequest pFilter, System.AsyncCallback callback, object state);
        EntEmbargoGestionTitularRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntEmbargoGestionTitularRequest pFilter, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

    }
}
