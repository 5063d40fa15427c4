/*
 * Declares the WCF contract for EntJuzgado data. It has add, update, get, get-item and delete as
 * in the sibling contracts, plus three reads that take a filter and three boolean flags named
 * pLoadContactos, pLoadCuentasCorrientes and pLoadAmbitos. All eight operations have a Begin/End
 * pair, including the three flag-taking reads, and each pair shares its synchronous method's
 * operation name.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceJuzgado
    {
        /// <summary>
        /// The three writes list ValidationFaultException. The five reads list only the generic,
        /// permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntJuzgadoRequest pValues);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntJuzgadoRequest pValues, EntJuzgadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntJuzgadoModel> Get(EntJuzgadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntJuzgadoRequest GetItem(EntJuzgadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntJuzgadoRequest pFilter);

        /// <summary>
        /// Unlike the date-only GetRange of the sibling contracts, this GetRange also takes an
        /// EntJuzgadoRequest filter and the three flags. All six arguments are positional, so the
        /// three bools must keep this order on both sides, because swapping two of them still
        /// compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntJuzgadoModel> GetRange(DateTime dateFrom, DateTime dateTo, EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos);

        /// <summary>
        /// Takes the same filter and flags as GetRange but no date bounds, and returns a list of
        /// EntJuzgadoModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntJuzgadoModel> GetWithSubItems(EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos);

        /// <summary>
        /// Takes the same arguments as GetWithSubItems but returns a list of EntJuzgadoRequest
        /// rather than EntJuzgadoModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntJuzgadoRequest> GetListItemWithSubItems(EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos);

        #region AsyncMethodDefinitions

        /// <summary>
        /// Begin methods take the operation's arguments followed by callback and state. Faults
        /// raised by the call surface when the matching End method is called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntJuzgadoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntJuzgadoRequest pValues, EntJuzgadoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntJuzgadoRequest pFilter, AsyncCallback callback, object state);
        List<EntJuzgadoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntJuzgadoRequest pFilter, AsyncCallback callback, object state);
        EntJuzgadoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntJuzgadoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// This is the longest Begin signature here: the six GetRange arguments in their
        /// synchronous order, then callback and state. EndGetRange yields the same list type as
        /// GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos, AsyncCallback callback, object state);
        List<EntJuzgadoModel> EndGetRange(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos, AsyncCallback callback, object state);
        List<EntJuzgadoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Closes the async region. EndGetListItemWithSubItems returns
        /// List&lt;EntJuzgadoRequest&gt;, matching the synchronous method's result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntJuzgadoRequest pFilter, bool pLoadContactos, bool pLoadCuentasCorrientes, bool pLoadAmbitos, AsyncCallback callback, object state);
        List<EntJuzgadoRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
