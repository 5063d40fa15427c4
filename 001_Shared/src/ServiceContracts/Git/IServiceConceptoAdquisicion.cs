/*
 * Declares the WCF contract through which clients add, update, read, delete and list
 * EntConceptoAdquisicion records. Each operation appears twice: once as a synchronous method and
 * once as a Begin/End pair marked AsyncPattern. WCF matches each pair to its synchronous operation
 * by name, so a client can start a call, hold the returned IAsyncResult, and later pass it to the
 * End method to get the same result or fault. Add, Update and Delete declare four fault contracts,
 * including ValidationFaultException. Get, GetItem, GetRange and GetWithSubItems declare only the
 * timeout, generic and permission faults.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceConceptoAdquisicion
    {
        /// <summary>
        /// The order of the FaultContract attributes has no effect, because only the set of listed
        /// types matters. A FaultException&lt;T&gt; whose T is not listed reaches the client as an
        /// untyped fault rather than a typed one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntConceptoAdquisicionRequest pValues);

        /// <summary>
        /// Both arguments have the same request type: the first is named as the new values and the
        /// second as the filter. Because the types match, swapping them at a call site still
        /// compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntConceptoAdquisicionRequest pValues, EntConceptoAdquisicionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntConceptoAdquisicionModel> Get(EntConceptoAdquisicionRequest pFilter);

        /// <summary>
        /// Unlike Get, this returns a single EntConceptoAdquisicionRequest rather than a list of
        /// models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntConceptoAdquisicionRequest GetItem(EntConceptoAdquisicionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntConceptoAdquisicionRequest pFilter);

        /// <summary>
        /// Besides the two date bounds, this takes the same bool flag that GetWithSubItems takes.
        /// The region contract's GetRange has no such flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntConceptoAdquisicionModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadConceptoAdquisicionRegiones);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntConceptoAdquisicionModel> GetWithSubItems(EntConceptoAdquisicionRequest pValues, bool pLoadConceptoAdquisicionRegiones);

        /// <summary>
        /// The Begin method takes Add's parameters followed by an AsyncCallback and a state object.
        /// Its End partner must carry no OperationContract attribute, which is why EndAdd below has
        /// none.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConceptoAdquisicionRequest pValues, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConceptoAdquisicionRequest pValues, EntConceptoAdquisicionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// long is the C# alias for Int64, so this matches the return type of Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConceptoAdquisicionRequest pFilter, AsyncCallback callback, object state);
        List<EntConceptoAdquisicionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConceptoAdquisicionRequest pFilter, AsyncCallback callback, object state);
        EntConceptoAdquisicionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConceptoAdquisicionRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadConceptoAdquisicionRegiones, AsyncCallback callback, object state);
        List<EntConceptoAdquisicionModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// The async form repeats both arguments of GetWithSubItems, including the flag, before the
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntConceptoAdquisicionRequest pValues, bool pLoadConceptoAdquisicionRegiones, AsyncCallback callback, object state);
        List<EntConceptoAdquisicionModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
