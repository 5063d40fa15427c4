/*
 * Declares the WCF service contract for EntComunidadAutonoma data: six synchronous operations,
 * each listing the typed faults a client may catch, and a Begin/End pair for each of them. WCF
 * strips the Begin prefix when it names an operation, so BeginAdd and Add describe the same wire
 * operation, Add, and a client may call either form.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceComunidadAutonoma
    {
        /// <summary>
        /// Operations that write also declare ValidationFaultException beside the three faults that
        /// every synchronous operation here lists, so rejected input can reach a client as a typed
        /// fault.
        /// </summary>
        [OperationContract]   
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntComunidadAutonomaRequest pValues);

        /// <summary>
        /// Both arguments share one request type and are told apart only by position, pValues first
        /// and pFilter second. Their order must therefore match on client and service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntComunidadAutonomaRequest pValues, EntComunidadAutonomaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunidadAutonomaModel> Get(EntComunidadAutonomaRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, not the EntComunidadAutonomaModel that Get returns,
        /// and it declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntComunidadAutonomaRequest GetItem(EntComunidadAutonomaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntComunidadAutonomaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunidadAutonomaModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region AsyncMethodDefinitions

        /// <summary>
        /// AsyncPattern pairs this method with EndAdd by name. The callback runs when the call
        /// completes, and state comes back as the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunidadAutonomaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods take no OperationContract and must return what Add returns. If this method
        /// were missing or renamed, WCF would reject the contract when loading it.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunidadAutonomaRequest pValues, EntComunidadAutonomaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunidadAutonomaRequest pFilter, AsyncCallback callback, object state);
        List<EntComunidadAutonomaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunidadAutonomaRequest pFilter, AsyncCallback callback, object state);
        EntComunidadAutonomaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntComunidadAutonomaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntComunidadAutonomaModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
