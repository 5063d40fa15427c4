/*
 * Declares a WCF service contract for EntForma records: create, modify, remove, filtered list,
 * single lookup and date-range list. Each operation comes in a synchronous form and a Begin/End
 * asynchronous form. Input is always an EntFormaRequest or a pair of DateTime values, list results
 * are EntFormaModel lists, and declared typed faults carry errors back to clients.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa {
    [ServiceContract]
    public interface IServiceForma {
        /// <summary>
        /// Only Add, Update and Delete declare ValidationFaultException; the read operations list
        /// the other three fault types.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Add(EntFormaRequest pValues);
        
        /// <summary>
        /// pValues and pFilter are both EntFormaRequest; the contract does not say which fields
        /// select rows and which supply new values.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntFormaRequest pValues, EntFormaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntFormaModel> Get(EntFormaRequest pFilter);
        
        /// <summary>
        /// GetItem returns an EntFormaRequest instead of an EntFormaModel.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntFormaRequest GetItem(EntFormaRequest pFilter);
        
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntFormaRequest pFilter);

        /// <summary>
        /// The range read filters only by the two dates passed; no request object narrows it.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntFormaModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Async methods
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntFormaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The End method takes the IAsyncResult returned by BeginAdd and yields Add's Int64
        /// result. WCF links the two by name, so End needs no OperationContract attribute.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntFormaRequest pValues, EntFormaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntFormaRequest pFilter, AsyncCallback callback, object state);
        List<EntFormaModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntFormaRequest pFilter, AsyncCallback callback, object state);
        EntFormaRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntFormaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntFormaModel> EndGetRange(IAsyncResult asyncResult);
        
        
    }    
}
