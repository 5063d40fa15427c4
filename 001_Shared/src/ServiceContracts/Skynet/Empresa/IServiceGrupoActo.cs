/*
 * Declares a WCF service contract for EntGrupoActo records, with add, update, delete, filtered
 * list, single-item lookup and date-range list. Each operation appears as a synchronous call and
 * again as a Begin/End pair for callers using the asynchronous programming model. Requests are
 * EntGrupoActoRequest objects, list results are EntGrupoActoModel objects, and errors come back as
 * the typed faults declared on each synchronous operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa {
    [ServiceContract]
    public interface IServiceGrupoActo {
        /// <summary>
        /// The writing operations (Add, Update, Delete) can fault with ValidationFaultException;
        /// Get, GetItem and GetRange declare only timeout, generic and missing-permission faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntGrupoActoRequest pValues);
        
        /// <summary>
        /// Update receives a values object and a filter object of one request type; which fields
        /// each must fill is not fixed here.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Update(EntGrupoActoRequest pValues, EntGrupoActoRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntGrupoActoModel> Get(EntGrupoActoRequest pFilter);
        
        /// <summary>
        /// GetItem returns EntGrupoActoRequest, the type it receives, rather than the model that
        /// the list reads return.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        EntGrupoActoRequest GetItem(EntGrupoActoRequest pFilter);
        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntGrupoActoRequest pFilter);

        /// <summary>
        /// GetRange takes only the two DateTime bounds and no filter object.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntGrupoActoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Async methods
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntGrupoActoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods have no OperationContract; WCF pairs each with its Begin method by name. The
        /// caller passes the IAsyncResult from BeginAdd to obtain the Int64 result.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntGrupoActoRequest pValues, EntGrupoActoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntGrupoActoRequest pFilter, AsyncCallback callback, object state);
        List<EntGrupoActoModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntGrupoActoRequest pFilter, AsyncCallback callback, object state);
        EntGrupoActoRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntGrupoActoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntGrupoActoModel> EndGetRange(IAsyncResult asyncResult);
        
        
    }    
}
