/*
 * Declares the WCF service contract for EntRol records: add, update, get by filter, get one,
 * delete, and query by date range, each both synchronous and as a Begin/End pair. EntRolRequest is
 * used for input values, for filters, and as the GetItem result, while Get and GetRange return
 * EntRolModel lists. Fault contracts are attached to the synchronous methods only, with
 * ValidationFaultException limited to the write operations. An asynchronous caller calls BeginX,
 * then passes the returned IAsyncResult to the matching EndX to get the result.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Request;

// ReSharper disable once CheckNamespace
namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    
    // Interface
    
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceRol
    {
        
        /// <summary>
        /// Faults from Add reach clients as FaultException&lt;T&gt; only for these declared T
        /// types; any new fault type Add is meant to send typed must be added here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntRolRequest pValues);
        
        /// <summary>
        /// Since pValues and pFilter are both EntRolRequest, swapping them still compiles, so
        /// callers must keep values first and the filter second, as BeginUpdate also does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntRolRequest pValues, EntRolRequest pFilter);
        
        /// <summary>
        /// As a read, Get lists no ValidationFaultException, and it returns EntRolModel items
        /// rather than requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRolModel> Get(EntRolRequest pFilter);
        
        /// <summary>
        /// GetItem returns one EntRolRequest, the same type used as input, unlike Get, which
        /// returns models.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntRolRequest GetItem(EntRolRequest pFilter);
        
        /// <summary>
        /// Uses the request type as a filter only and declares ValidationFaultException together
        /// with the other three faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntRolRequest pFilter);
        
        /// <summary>
        /// Only the two DateTime values are taken, so no other EntRolRequest field can restrict
        /// this query through the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRolModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Asynchronous
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(EntRolRequest pValues, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns Add's long; in the Begin/End pattern,
        /// errors from the call are raised here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(EntRolRequest pValues, EntRolRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// BeginUpdate and Update form one WCF operation named Update, so their leading parameters
        /// must stay alike.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(EntRolRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Needs the IAsyncResult that BeginGet returned, and returns the EntRolModel list.
        /// </summary>
        List<EntRolModel> EndGet(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(EntRolRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Returns the single EntRolRequest produced by BeginGetItem, as GetItem does.
        /// </summary>
        EntRolRequest EndGetItem(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(EntRolRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginDelete with the long that Delete would return.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Finishes BeginGetRange; the state given to BeginGetRange can be read from AsyncState
        /// inside the callback.
        /// </summary>
        List<EntRolModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
