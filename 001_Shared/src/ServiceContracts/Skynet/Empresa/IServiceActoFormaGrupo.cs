/*
 * Declares a WCF service contract for EntActoFormaGrupo records: add, update, delete, filtered
 * list, single-item lookup and date-range list. Each operation is offered twice, once as a
 * synchronous call and once as a Begin/End pair in the asynchronous programming model. Requests
 * travel as EntActoFormaGrupoRequest, list results come back as EntActoFormaGrupoModel, and errors
 * reach clients only as the typed faults declared on each operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa {
    [ServiceContract]
    public interface IServiceActoFormaGrupo {
        /// <summary>
        /// Only the writing operations (Add, Update, Delete) list ValidationFaultException; the
        /// reads declare just the other three fault types. The order of the attributes has no
        /// effect.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        Int64 Add(EntActoFormaGrupoRequest pValues);

        /// <summary>
        /// Update takes two objects of the same request type, pValues and pFilter; the contract
        /// alone does not say which fields each one must carry.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntActoFormaGrupoRequest pValues, EntActoFormaGrupoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntActoFormaGrupoModel> Get(EntActoFormaGrupoRequest pFilter);

        /// <summary>
        /// GetItem returns the request type rather than the model type, so the caller gets back an
        /// object of the same shape as the filter it sent.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntActoFormaGrupoRequest GetItem(EntActoFormaGrupoRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntActoFormaGrupoRequest pFilter);

        /// <summary>
        /// GetRange selects by two DateTime bounds only and takes no filter object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntActoFormaGrupoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Async methods
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntActoFormaGrupoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute; WCF pairs each one with its Begin
        /// method by name. The caller hands in the IAsyncResult that Begin returned to collect the
        /// typed result.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntActoFormaGrupoRequest pValues, EntActoFormaGrupoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntActoFormaGrupoRequest pFilter, AsyncCallback callback, object state);
        List<EntActoFormaGrupoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntActoFormaGrupoRequest pFilter, AsyncCallback callback, object state);
        EntActoFormaGrupoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntActoFormaGrupoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntActoFormaGrupoModel> EndGetRange(IAsyncResult asyncResult);


    }    
}
