/*
 * Declares the WCF service contract for InteresDemora records: add, update, list, fetch one and
 * delete, all taking EntInteresDemoraRequest. Each operation is mirrored by a Begin/End pair so
 * proxies can call it asynchronously. WCF matches Begin and End methods to the synchronous
 * operation with the same name, so each pair and its synchronous twin are one operation with one
 * set of declared faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceInteresDemora
    {
        #region "Getters and Setters"
        /// <summary>
        /// Each FaultContract attribute puts a fault detail type into the contract metadata.
        /// Generated proxies can then catch FaultException&lt;T&gt; for that type, so removing one
        /// changes what clients are built to expect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntInteresDemoraRequest oInteresDemora);

        /// <summary>
        /// The first argument holds the values and the second the filter. Both are
        /// EntInteresDemoraRequest, so argument order is the only thing that tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntInteresDemoraRequest oInteresDemoraValue, EntInteresDemoraRequest oInteresDemoraFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInteresDemoraModel> Get(EntInteresDemoraRequest oInteresDemora);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntInteresDemoraRequest GetItem(EntInteresDemoraRequest oInteresDemora);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntInteresDemoraRequest oInteresDemora);
        #endregion

        #region "Async"
        /// <summary>
        /// With AsyncPattern set, BeginAdd must end with an AsyncCallback and a state object and
        /// must return IAsyncResult. Its other parameters must match Add's, because WCF pairs them
        /// by name and refuses to load the contract on a mismatch.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInteresDemoraRequest oInteresDemora, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInteresDemoraRequest oInteresDemoraValue, EntInteresDemoraRequest oInteresDemoraFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInteresDemoraRequest oInteresDemora, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet returns the same list type as Get, so both forms of the call give callers
        /// identical results.
        /// </summary>
        List<EntInteresDemoraModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInteresDemoraRequest oInteresDemora, AsyncCallback callback, object state);
        EntInteresDemoraRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInteresDemoraRequest oInteresDemora, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
