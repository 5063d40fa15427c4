/*
 * Declares the WCF service contract for EntRegistroZonaRegistro records, with add, update, get,
 * get-one, delete and date-range operations, each in a synchronous form and as a Begin/End pair.
 * Request objects carry both the values to write and the filters to match, and reads return
 * EntRegistroZonaRegistroModel lists or a single request object. Unlike the sibling contracts, the
 * range query here also accepts a request filter alongside the two dates. Fault contracts appear
 * only on the synchronous methods, and ValidationFaultException is declared only on Add, Update
 * and Delete.
 */
using System;
using System.Collections.Generic;
using Generic.Request;
using Shared.BusinessLogic.Skynet.Global;

// ReSharper disable once CheckNamespace
namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    
    // Interface
    
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceRegistroZonaRegistro
    {
        
        /// <summary>
        /// Clients see faults from Add as FaultException&lt;T&gt; only for the four T types
        /// declared here; any other fault type Add is meant to send typed must be listed before
        /// clients can catch it by type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntRegistroZonaRegistroRequest pValues);
        
        /// <summary>
        /// pValues and pFilter have the same type, so their order matters and nothing in the
        /// signature enforces it; values come first and the filter second, both here and in
        /// BeginUpdate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntRegistroZonaRegistroRequest pValues, EntRegistroZonaRegistroRequest pFilter);
        
        /// <summary>
        /// Declares no ValidationFaultException, so Get clients handle only the timeout, generic
        /// and permission faults listed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroZonaRegistroModel> Get(EntRegistroZonaRegistroRequest pFilter);
        
        /// <summary>
        /// Returns one EntRegistroZonaRegistroRequest, not a model, unlike Get and GetRange, which
        /// both return model lists.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntRegistroZonaRegistroRequest GetItem(EntRegistroZonaRegistroRequest pFilter);
        
        /// <summary>
        /// The filter is the only argument, the same request type that Get and Update accept, and
        /// this write declares ValidationFaultException like Add and Update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntRegistroZonaRegistroRequest pFilter);
        
        /// <summary>
        /// Besides the two dates, takes a pFilterRegistroZonaRegistro request, so a range query
        /// here can also be narrowed by the fields it carries; the asynchronous form keeps the same
        /// three leading parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroZonaRegistroModel> GetRange(DateTime dateFrom, DateTime dateTo, EntRegistroZonaRegistroRequest pFilterRegistroZonaRegistro);

        // Asynchronous
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(EntRegistroZonaRegistroRequest pValues, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Receives the IAsyncResult from BeginAdd and returns Add's long; in the Begin/End
        /// pattern, any failure of the call surfaces when this method is called.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(EntRegistroZonaRegistroRequest pValues, EntRegistroZonaRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Pairs with BeginUpdate, which WCF maps to the same Update operation because the Begin
        /// prefix is dropped when the operation is named.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(EntRegistroZonaRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Only an IAsyncResult produced by BeginGet is valid here; the method returns the model
        /// list that Get would return.
        /// </summary>
        List<EntRegistroZonaRegistroModel> EndGet(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(EntRegistroZonaRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Yields the single request object from BeginGetItem, matching GetItem's return type.
        /// </summary>
        EntRegistroZonaRegistroRequest EndGetItem(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(EntRegistroZonaRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Finishes BeginDelete and returns the long that Delete returns.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntRegistroZonaRegistroRequest pFilterRegistroZonaRegistro, System.AsyncCallback callback, 
            object state);
        
        /// <summary>
        /// Completes BeginGetRange, whose callback and state follow the dates and the filter; the
        /// state object is available to the callback through AsyncState.
        /// </summary>
        List<EntRegistroZonaRegistroModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
