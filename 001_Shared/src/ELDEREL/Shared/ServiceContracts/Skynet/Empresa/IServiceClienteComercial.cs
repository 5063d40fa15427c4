/*
 * Defines the WCF contract for cliente comercial records: add, update, filtered list, single
 * fetch, delete, and a list bounded by two dates. Every operation has a blocking form and a
 * Begin/End pair in the asynchronous programming model, and the two forms map to one operation
 * name. Only the blocking write operations list a validation fault. A caller of Get, GetItem or
 * GetRange therefore receives typed faults only for generic errors, missing permission and
 * timeouts.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Operations are the members tagged OperationContract. Each End method is untagged, and WCF
    /// finds it by the name of its Begin partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceClienteComercial
    {
        /// <param name="pValues">Data to add</param>
        /// <returns>Affected register</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntClienteComercialRequest pValues);

        /// <param name="pValues">Data to save</param>
        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntClienteComercialRequest pValues, EntClienteComercialRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntClienteComercialModel> Get(EntClienteComercialRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntClienteComercialRequest GetItem(EntClienteComercialRequest pFilter);

        /// <param name="pFilter">Data to filter</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntClienteComercialRequest pFilter);

        /// <param name="dateFrom">Filter date from</param>
        /// <param name="dateTo">Filter date to</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntClienteComercialModel> GetRange(DateTime dateFrom, DateTime dateTo);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntClienteComercialRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Argument order matches the blocking Update, values first and filter second. Both are the
        /// same request type, so the compiler cannot catch them being swapped.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntClienteComercialRequest pValues, EntClienteComercialRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult that BeginUpdate returned. It returns the Update count once the
        /// call completes, and rethrows a fault if the call failed.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntClienteComercialRequest pFilter, AsyncCallback callback, object state);
        List<EntClienteComercialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntClienteComercialRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a request object, not a model, matching the blocking GetItem, so the result is
        /// the type Update and Delete accept.
        /// </summary>
        EntClienteComercialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntClienteComercialRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Takes only the two date bounds, like the blocking GetRange. The callback fires when the
        /// list is ready, and EndGetRange then returns it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntClienteComercialModel> EndGetRange(IAsyncResult asyncResult);
    }
}
