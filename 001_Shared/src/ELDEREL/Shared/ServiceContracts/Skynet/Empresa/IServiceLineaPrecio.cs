/*
 * Declares the WCF contract for EntLineaPrecioRequest records, with list reads returning
 * EntLineaPrecioModel. Add, Update and Delete return Int64 and list a validation fault. Get and
 * GetItem filter by a request object, and GetRange filters only by two dates. Each of the six
 * operations is declared again as a Begin/End pair that WCF binds to the operation of the same
 * name, which gives clients a callback-based path alongside the blocking one.
 */
using System;
using Shared;
using Generic.Validation;
using System.ServiceModel;
using Generic.ExceptionFault;
using System.Collections.Generic;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Its operations become callable once a service class implements both the synchronous and the
    /// Begin/End form of each one.
    /// </summary>
    [ServiceContract]
    public interface IServiceLineaPrecio
    {
        /// <summary>
        /// The caller receives the Int64 result directly or one of the four fault details listed.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Add(EntLineaPrecioRequest pValues);

        /// <summary>
        /// The order is pValues then pFilter, and they share a type, so the compiler cannot catch a
        /// swapped call.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Update(EntLineaPrecioRequest pValues, EntLineaPrecioRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLineaPrecioModel> Get(EntLineaPrecioRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntLineaPrecioRequest GetItem(EntLineaPrecioRequest pFilter);

        /// <summary>
        /// Delete takes only a filter and can raise a validation fault, unlike the read operations.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntLineaPrecioRequest pFilter);

        /// <summary>
        /// There is no filter argument, so a client cannot narrow this query beyond the two dates.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLineaPrecioModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// WCF binds this Begin/End pair to Add; the callback and state parameters never leave the
        /// client.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntLineaPrecioRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Completes the async Add, returning its Int64 or throwing the fault that the service
        /// reported.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntLineaPrecioRequest pValues, EntLineaPrecioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntLineaPrecioRequest pFilter, AsyncCallback callback, object state);
        List<EntLineaPrecioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntLineaPrecioRequest pFilter, AsyncCallback callback, object state);
        EntLineaPrecioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntLineaPrecioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The dates come in the same order as GetRange, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntLineaPrecioModel> EndGetRange(IAsyncResult asyncResult);
    }
}
