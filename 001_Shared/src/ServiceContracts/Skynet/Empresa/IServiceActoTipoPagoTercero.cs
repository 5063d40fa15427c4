/*
 * Declares a WCF service contract that adds, updates, deletes and reads EntActoTipoPagoTercero
 * records. Reads come as a filtered list, a single item and a list bounded by two dates. Every
 * operation has a synchronous form and an asynchronous Begin/End form; both take the same
 * arguments, and the Begin form adds a callback and a state object. Clients send
 * EntActoTipoPagoTerceroRequest objects and receive lists of EntActoTipoPagoTerceroModel. Typed
 * faults are declared per operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.ServiceContracts.Skynet.Empresa {
    [ServiceContract]
    public interface IServiceActoTipoPagoTercero {
        /// <summary>
        /// Add, Update and Delete can fault with ValidationFaultException as well as with generic,
        /// missing-permission and timeout faults; Get, GetItem and GetRange do not list the
        /// validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntActoTipoPagoTerceroRequest pValues);
        
        /// <summary>
        /// pValues and pFilter share one request type; the contract does not fix which properties
        /// each must fill for an update.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntActoTipoPagoTerceroRequest pValues, EntActoTipoPagoTerceroRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntActoTipoPagoTerceroModel> Get(EntActoTipoPagoTerceroRequest pFilter);
        
        /// <summary>
        /// The single-item lookup returns EntActoTipoPagoTerceroRequest, not the model type that
        /// Get returns.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntActoTipoPagoTerceroRequest GetItem(EntActoTipoPagoTerceroRequest pFilter);
        
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntActoTipoPagoTerceroRequest pFilter);

        /// <summary>
        /// The date-range read takes only the two DateTime values, with no request filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntActoTipoPagoTerceroModel> GetRange(DateTime dateFrom, DateTime dateTo);

        // Async methods
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntActoTipoPagoTerceroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Each End method takes the IAsyncResult returned by its Begin counterpart and yields the
        /// same type as the synchronous operation. WCF matches the pair by name, so the End method
        /// carries no attribute of its own.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntActoTipoPagoTerceroRequest pValues, EntActoTipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntActoTipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        List<EntActoTipoPagoTerceroModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntActoTipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        EntActoTipoPagoTerceroRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntActoTipoPagoTerceroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntActoTipoPagoTerceroModel> EndGetRange(IAsyncResult asyncResult);
        
        
    }    
}
