/*
 * Declares a WCF service contract for EntClienteFacturacion records with add, update, delete,
 * filtered list, single-item lookup and date-range list operations. Each operation exists both as
 * a direct call and as a Begin/End asynchronous pair with the same parameters. Unlike the other
 * contracts in this folder, its date-range read also takes a request filter. Typed faults are
 * declared on each synchronous operation so that clients can catch them by type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa {
    [ServiceContract]
    public interface IServiceClienteFacturacion {
        /// <summary>
        /// ValidationFaultException appears only on Add, Update and Delete; the read operations
        /// declare the generic, missing-permission and timeout faults. Attribute order is
        /// irrelevant.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntClienteFacturacionRequest pValues);
        
        /// <summary>
        /// Update takes a values object and a filter object of the same request type; their split
        /// of fields is left to the implementation.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntClienteFacturacionRequest pValues, EntClienteFacturacionRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        List<EntClienteFacturacionModel> Get(EntClienteFacturacionRequest pFilter);
        
        /// <summary>
        /// GetItem hands back EntClienteFacturacionRequest, the same type it receives, rather than
        /// a model.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntClienteFacturacionRequest GetItem(EntClienteFacturacionRequest pFilter);
        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntClienteFacturacionRequest pFilter);

        /// <summary>
        /// Besides the two DateTime bounds, this GetRange takes an EntClienteFacturacionRequest
        /// filter, so a date-range query can be narrowed further in one call.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntClienteFacturacionModel> GetRange(DateTime dateFrom, DateTime dateTo, EntClienteFacturacionRequest pFilter);

        // Async methods
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntClienteFacturacionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract on End methods: WCF pairs them with their Begin method by name. The
        /// caller passes the IAsyncResult from Begin and receives the Int64 that Add would return.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntClienteFacturacionRequest pValues, EntClienteFacturacionRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntClienteFacturacionRequest pFilter, AsyncCallback callback, object state);
        List<EntClienteFacturacionModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntClienteFacturacionRequest pFilter, AsyncCallback callback, object state);
        EntClienteFacturacionRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntClienteFacturacionRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        
        /// <summary>
        /// The asynchronous range read carries the same three arguments as GetRange, followed by
        /// the callback and the state object.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntClienteFacturacionRequest pFilter, AsyncCallback callback, object state);
        List<EntClienteFacturacionModel> EndGetRange(IAsyncResult asyncResult);
        
        
    }    
}
