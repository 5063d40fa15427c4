/*
 * Declares the WCF contract for the Gestoria record: add, update, list, fetch one, delete, and a
 * list that can include sub-items, all built around EntGestoriaRequest. Each operation also has a
 * Begin/End asynchronous pair. Each pair joins the synchronous operation whose name equals the
 * Begin method without its prefix, so a caller can use either form against the same endpoint. The
 * synchronous members declare typed faults for permission, general errors and timeouts, and the
 * three that change data also declare a validation fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// No Name or Namespace is given, so the interface name becomes the contract name; renaming the
    /// interface changes the contract that clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceGestoria
    {
        /// <summary>
        /// Only the four listed detail types reach a client as typed faults. A client can catch
        /// FaultException of ValidationFaultException to tell rejected input apart from a general
        /// failure.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntGestoriaRequest oGestoria);

        /// <summary>
        /// Both arguments have the same type and differ only by position, value first and filter
        /// second, so passing them swapped still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntGestoriaRequest oGestoriaValue, EntGestoriaRequest oGestoriaFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntGestoriaModel> Get(EntGestoriaRequest oGestoria);

        /// <summary>
        /// GetItem returns the request type it takes, not EntGestoriaModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntGestoriaRequest GetItem(EntGestoriaRequest oCobro);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntGestoriaRequest oGestoria);

        /// <summary>
        /// Takes the same request as Get plus a boolean and returns the same list type. Like Get,
        /// it declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntGestoriaModel> GetWithSubItems(EntGestoriaRequest oGestoria, bool pLoadLineasGestoriaCuenta);
        
        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGestoriaRequest oGestoria, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd carries no attribute because it pairs with BeginAdd by name. It must receive the
        /// IAsyncResult that BeginAdd returned in order to yield the Int64.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestoriaRequest oGestoriaValue, EntGestoriaRequest oGestoriaFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGestoriaRequest oGestoria, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntGestoriaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGestoriaRequest oGestoria, AsyncCallback callback, object state);
        EntGestoriaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGestoriaRequest oGestoria, AsyncCallback callback, object state);
        System.Int64 EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGestoriaRequest oGestoria, bool pLoadLineasGestoriaCuenta, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntGestoriaModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
