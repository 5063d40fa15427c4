/*
 * Declares the WCF service contract for ClienteInmueble records, following the same pattern as the
 * other contracts: synchronous create, update, list, single-item and delete operations, each also
 * exposed as a Begin/End asynchronous pair. Inputs are EntClienteInmuebleRequest objects and Get
 * returns EntClienteInmuebleModel items.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceClienteInmueble
    {
        /// <summary>
        /// Write operations here declare ValidationFaultException in addition to the permission,
        /// time-out and generic faults shared by all synchronous calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntClienteInmuebleRequest oClienteInmueble);

        /// <summary>
        /// oClienteInmuebleValue holds what to write and oClienteInmuebleFilter picks the records;
        /// both are the same type, so passing them in reverse order still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntClienteInmuebleRequest oClienteInmuebleValue, EntClienteInmuebleRequest oClienteInmuebleFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntClienteInmuebleModel> Get(EntClienteInmuebleRequest oClienteInmueble);

        /// <summary>
        /// Returns the request type, not EntClienteInmuebleModel, so one item comes back in the
        /// same shape as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntClienteInmuebleRequest GetItem(EntClienteInmuebleRequest oClienteInmueble);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntClienteInmuebleRequest oClienteInmueble);

        #region Async Methods

        /// <summary>
        /// The Begin/End pairs below map to the same operation names as the synchronous methods
        /// once WCF strips the Begin prefix.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntClienteInmuebleRequest oClienteInmueble, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntClienteInmuebleRequest oClienteInmuebleValue, EntClienteInmuebleRequest oClienteInmuebleFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntClienteInmuebleRequest oClienteInmueble, AsyncCallback callback, object state);
        List<EntClienteInmuebleModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntClienteInmuebleRequest oClienteInmueble, AsyncCallback callback, object state);
        EntClienteInmuebleRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// EndDelete must be passed the IAsyncResult from BeginDelete and returns the same long as
        /// Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntClienteInmuebleRequest oClienteInmueble, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
