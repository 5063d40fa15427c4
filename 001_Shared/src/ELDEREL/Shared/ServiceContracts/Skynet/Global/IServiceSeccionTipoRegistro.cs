/*
 * Declares the WCF service contract for EntSeccionTipoRegistro records, covering add, update, get
 * by filter, get one, delete and date-range queries, each synchronous and also as a Begin/End
 * pair. The same EntSeccionTipoRegistroRequest type carries values to write, filters to match, and
 * the GetItem result, while list reads return EntSeccionTipoRegistroModel. Only the synchronous
 * methods declare fault contracts; ValidationFaultException appears on Add, Update and Delete and
 * not on the reads. Asynchronous callers must finish each BeginX by giving its IAsyncResult to the
 * matching EndX.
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
    public interface IServiceSeccionTipoRegistro
    {
        
        /// <summary>
        /// A fault from Add can be caught by type as FaultException&lt;T&gt; only when T is
        /// declared here; any other fault type Add is meant to send typed must first be added to
        /// this list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntSeccionTipoRegistroRequest pValues);
        
        /// <summary>
        /// With both arguments of type EntSeccionTipoRegistroRequest, a swapped call still
        /// compiles; values go first and the filter second, here and in BeginUpdate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntSeccionTipoRegistroRequest pValues, EntSeccionTipoRegistroRequest pFilter);
        
        /// <summary>
        /// Get declares no validation fault and returns EntSeccionTipoRegistroModel objects, not
        /// requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntSeccionTipoRegistroModel> Get(EntSeccionTipoRegistroRequest pFilter);
        
        /// <summary>
        /// Returns one EntSeccionTipoRegistroRequest, the input type, whereas Get and GetRange
        /// return models.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntSeccionTipoRegistroRequest GetItem(EntSeccionTipoRegistroRequest pFilter);
        
        /// <summary>
        /// The same four faults as Add and Update are declared, in a different order; the order of
        /// FaultContract attributes has no effect on which faults a client can catch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntSeccionTipoRegistroRequest pFilter);
        
        /// <summary>
        /// Only two DateTime bounds are accepted, and no validation fault is declared, matching the
        /// other reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntSeccionTipoRegistroModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Asynchronous
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(EntSeccionTipoRegistroRequest pValues, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns Add's long; in the Begin/End pattern,
        /// errors of the call come out here.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(EntSeccionTipoRegistroRequest pValues, EntSeccionTipoRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Pairs with BeginUpdate, which WCF treats as the same Update operation once the Begin
        /// prefix is removed.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(EntSeccionTipoRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Accepts only the IAsyncResult from BeginGet and returns the model list.
        /// </summary>
        List<EntSeccionTipoRegistroModel> EndGet(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(EntSeccionTipoRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Yields the single EntSeccionTipoRegistroRequest requested through BeginGetItem.
        /// </summary>
        EntSeccionTipoRegistroRequest EndGetItem(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(EntSeccionTipoRegistroRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginDelete with Delete's long result.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginGetRange; the caller's state object is exposed to the callback as
        /// AsyncState.
        /// </summary>
        List<EntSeccionTipoRegistroModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
