/*
 * Declares the WCF contract for managing EntEmbargoTipologiaGestion records: add, update and
 * delete, a flat query, a query with sub-items, and a single-item fetch. Each of these is offered
 * once synchronously and once as a Begin/End asynchronous pair. Every operation, in both forms,
 * carries a StreamedServiceUserToken beside its data, so every call identifies its caller. Writes
 * take request objects as values or filter and return a long. Reads take a request as filter and
 * return models, except GetItem, which returns the request type. Only the write operations list
 * ValidationFaultException among their faults.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Embargos;
using System.ServiceModel;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Embargos
{
    /// <summary>
    /// Only members marked [OperationContract] become service operations; the End methods carry no
    /// attribute because WCF pairs them with their Begin methods by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmbargoTipologiaGestion
    {
        /// <summary>
        /// The FaultContract list fixes which typed faults this operation may send back to clients
        /// as FaultException of that type; a fault type not listed here cannot travel as a typed
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntEmbargoTipologiaGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// pValues and pFilter share one type, so passing them in swapped order still compiles and
        /// only the service can notice the mistake.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEmbargoTipologiaGestionRequest pValues, EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// Reads list no ValidationFaultException, so that fault type cannot reach the client from
        /// these operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEmbargoTipologiaGestionModel> Get(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// pLoadSubTipologiaGestion travels as a separate message part next to the filter rather
        /// than inside it, so the filter alone does not control whether sub-items are loaded.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEmbargoTipologiaGestionModel> GetWithSubItems(EntEmbargoTipologiaGestionRequest pFilter, bool pLoadSubTipologiaGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// GetItem returns EntEmbargoTipologiaGestionRequest, not the model type Get returns, so
        /// callers of both deal with two different types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEmbargoTipologiaGestionRequest GetItem(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken);



        /// <summary>
        /// BeginAdd starts the call and returns an IAsyncResult, and EndAdd must be given that same
        /// object to collect the long result or have any fault rethrown. With the Begin prefix
        /// removed, the operation name is Add, so this pair describes the same message exchange as
        /// the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmbargoTipologiaGestionRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmbargoTipologiaGestionRequest pValues, EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntEmbargoTipologiaGestionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The asynchronous form keeps the parameter order of GetWithSubItems and appends callback
        /// and state; state is handed back untouched through the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntEmbargoTipologiaGestionRequest pFilter, bool pLoadSubTipologiaGestion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntEmbargoTipologiaGestionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntEmbargoTipologiaGestionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmbargoTipologiaGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
