/*
 * Declares the WCF service contract for EntRolObjeto records, exposing add, update, filtered get,
 * single get, delete and date-range retrieval, each as a synchronous method and as an asynchronous
 * Begin/End pair. Callers send EntRolObjetoRequest objects as values or filters and receive longs,
 * EntRolObjetoModel lists, or one request object back. Typed faults are declared only on the
 * synchronous methods, and only the writes include ValidationFaultException. Every asynchronous
 * call is completed by passing the IAsyncResult from BeginX to EndX.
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
    public interface IServiceRolObjeto
    {
        
        /// <summary>
        /// A client catches faults from Add by type only for the T types declared here as
        /// FaultException&lt;T&gt;; any additional fault type Add is meant to send typed needs an
        /// attribute here first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntRolObjetoRequest pValues);
        
        /// <summary>
        /// pValues and pFilter share EntRolObjetoRequest, so the compiler accepts them in either
        /// order; the contract expects values first and the filter second, and BeginUpdate keeps
        /// that order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntRolObjetoRequest pValues, EntRolObjetoRequest pFilter);
        
        /// <summary>
        /// Declares only the timeout, generic and permission faults, not validation, and returns
        /// EntRolObjetoModel items.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRolObjetoModel> Get(EntRolObjetoRequest pFilter);
        
        /// <summary>
        /// Returns a single EntRolObjetoRequest, not a model, which sets GetItem apart from Get and
        /// GetRange.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntRolObjetoRequest GetItem(EntRolObjetoRequest pFilter);
        
        /// <summary>
        /// Takes only a filter, of the same request type used by Get and Update, and may answer
        /// with any of the four declared faults, validation included.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntRolObjetoRequest pFilter);
        
        /// <summary>
        /// Accepts only two DateTime bounds, so a range query here cannot be narrowed by other
        /// fields of the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRolObjetoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Asynchronous
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(EntRolObjetoRequest pValues, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Given the IAsyncResult from BeginAdd, returns the long Add would return; in the
        /// Begin/End pattern, a failed call raises its error here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(EntRolObjetoRequest pValues, EntRolObjetoRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// WCF joins BeginUpdate and Update into one Update operation, which is why their non-async
        /// parameters match.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(EntRolObjetoRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// The IAsyncResult must come from BeginGet; the method returns the EntRolObjetoModel list.
        /// </summary>
        List<EntRolObjetoModel> EndGet(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(EntRolObjetoRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Returns the single EntRolObjetoRequest that BeginGetItem started fetching.
        /// </summary>
        EntRolObjetoRequest EndGetItem(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(EntRolObjetoRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Ends BeginDelete, returning Delete's long.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Ends BeginGetRange; the state object supplied to BeginGetRange is reachable through
        /// AsyncState in the callback.
        /// </summary>
        List<EntRolObjetoModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
