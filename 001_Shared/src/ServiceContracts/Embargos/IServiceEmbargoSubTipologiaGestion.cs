/*
 * Declares the WCF contract for sub tipologia gestion records. It has five synchronous operations
 * on EntEmbargoSubTipologiaGestionRequest, each with a Begin/End asynchronous pair. As in the sub
 * estado and titular contracts, no method takes a StreamedServiceUserToken. Callers using the
 * asynchronous form call Begin and then hand its IAsyncResult to the matching End.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Embargos;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Embargos
{
    [ServiceContract]
    public interface IServiceEmbargoSubTipologiaGestion
    {
        #region Methods
        /// <summary>
        /// Each FaultContract names a detail type the service may return as a typed fault, seen by
        /// the client as FaultException of that type. Add, Update and Delete carry
        /// ValidationFaultException, and Get and GetItem do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntEmbargoSubTipologiaGestionRequest pValues);

        /// <summary>
        /// Takes two requests of the same type, values first and filter second, so a swapped pair
        /// still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntEmbargoSubTipologiaGestionRequest pValues, EntEmbargoSubTipologiaGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEmbargoSubTipologiaGestionModel> Get(EntEmbargoSubTipologiaGestionRequest pFilter);

        /// <summary>
        /// Returns a single request object, whereas Get returns a list of
        /// EntEmbargoSubTipologiaGestionModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntEmbargoSubTipologiaGestionRequest GetItem(EntEmbargoSubTipologiaGestionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEmbargoSubTipologiaGestionRequest pFilter);
        #endregion

        /// <summary>
        /// AsyncPattern = true makes BeginAdd and EndAdd the asynchronous form of Add. The callback
        /// is invoked on completion, and state comes back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntEmbargoSubTipologiaGestionRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// Accepts the IAsyncResult from BeginAdd. It waits if the call is still running and
        /// returns Add's long or rethrows the fault.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntEmbargoSubTipologiaGestionRequest pValues, EntEmbargoSubTipologiaGestionRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntEmbargoSubTipologiaGestionRequest pFilter, System.AsyncCallback callback, object state);
        List<EntEmbargoSubTipologiaGestionModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntEmbargoSubTipologiaGestionRequest pFilter, System.AsyncCallback callback, object state);
        EntEmbargoSubTipologiaGestionRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// The filter request is followed by the callback and state, and EndDelete gives back the
        /// long that Delete would return.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntEmbargoSubTipologiaGestionRequest pFilter, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

    }
}
