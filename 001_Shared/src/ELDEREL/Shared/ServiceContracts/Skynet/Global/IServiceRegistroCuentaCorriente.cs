/*
 * Declares the WCF service contract through which clients add, update, read, delete and date-range
 * query EntRegistroCuentaCorriente records. Each operation is offered both as a synchronous call
 * and as a Begin/End pair. A caller builds an EntRegistroCuentaCorrienteRequest and sends it as
 * values, as a filter, or as both, and gets back a long, a list of
 * EntRegistroCuentaCorrienteModel, or a single request object. Only the synchronous operations
 * declare fault contracts, and only the writes among them include ValidationFaultException. For
 * every async pair, BeginX runs first and its IAsyncResult must be handed to EndX to collect the
 * result.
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
    public interface IServiceRegistroCuentaCorriente
    {
        
        /// <summary>
        /// A client can catch a fault as FaultException&lt;T&gt; only for a T declared here, so any
        /// new fault type that Add is meant to send typed must be added to this list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntRegistroCuentaCorrienteRequest pValues);
        
        /// <summary>
        /// Both arguments share one request type, so the compiler cannot catch them being passed in
        /// the wrong order; pValues comes first and pFilter second, and BeginUpdate keeps that same
        /// order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntRegistroCuentaCorrienteRequest pValues, EntRegistroCuentaCorrienteRequest pFilter);
        
        /// <summary>
        /// No ValidationFaultException is declared for this read, so a Get client can catch only
        /// the three faults listed; the result is a list of model objects, not request objects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroCuentaCorrienteModel> Get(EntRegistroCuentaCorrienteRequest pFilter);
        
        /// <summary>
        /// Unlike Get, this returns a single EntRegistroCuentaCorrienteRequest, the same type that
        /// is passed into Add and Update, rather than a model.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntRegistroCuentaCorrienteRequest GetItem(EntRegistroCuentaCorrienteRequest pFilter);
        
        /// <summary>
        /// Delete selects records with the same request type used as a filter by Get and Update
        /// and, like the other writes, declares ValidationFaultException.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.Validation.ValidationFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntRegistroCuentaCorrienteRequest pFilter);
        
        /// <summary>
        /// Takes only two DateTime bounds and no request object, so through this contract a range
        /// query cannot be narrowed by any other field.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.PermissionNotFoundException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.GenericFaultException)), 
        System.ServiceModel.FaultContractAttribute(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntRegistroCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Asynchronous
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAdd(EntRegistroCuentaCorrienteRequest pValues, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd and yields the long that Add would return;
        /// in the Begin/End pattern, an error from the call is raised here rather than in BeginAdd.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdate(EntRegistroCuentaCorrienteRequest pValues, EntRegistroCuentaCorrienteRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// WCF treats BeginUpdate and Update as one operation named Update, which is why
        /// BeginUpdate's parameters before callback and state match Update's.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGet(EntRegistroCuentaCorrienteRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginGet, not one from another Begin call, and
        /// returns the list of models.
        /// </summary>
        List<EntRegistroCuentaCorrienteModel> EndGet(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetItem(EntRegistroCuentaCorrienteRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginGetItem and returns the request-typed single result, as GetItem does.
        /// </summary>
        EntRegistroCuentaCorrienteRequest EndGetItem(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(EntRegistroCuentaCorrienteRequest pFilter, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginDelete and returns the same long that Delete returns.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, System.AsyncCallback callback, object state);
        
        /// <summary>
        /// The state object passed to BeginGetRange comes back on the IAsyncResult as AsyncState,
        /// which lets a callback recover its context before it calls this method.
        /// </summary>
        List<EntRegistroCuentaCorrienteModel> EndGetRange(System.IAsyncResult asyncResult);
    }
}
