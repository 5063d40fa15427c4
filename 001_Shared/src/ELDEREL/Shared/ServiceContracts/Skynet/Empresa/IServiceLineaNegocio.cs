/*
 * Exposes the WCF contract for EntLineaNegocioRequest records, returning EntLineaNegocioModel
 * lists from its queries. Besides the usual Add, Update, Get, GetItem, Delete and GetRange, it
 * declares GetWithSubItems, which takes a request and a boolean. Each of the seven operations is
 * offered as a synchronous method with typed faults and as an APM Begin/End pair. WCF treats each
 * pair and the synchronous method with the same name as one operation. Only the three write
 * operations declare ValidationFaultException.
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
    /// Seven operations reach clients here, each in both a blocking form and an async form.
    /// </summary>
    [ServiceContract]
    public interface IServiceLineaNegocio
    {
        /// <summary>
        /// A client can receive this operation's failures as one of the four typed faults listed.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Add(EntLineaNegocioRequest pValues);

        /// <summary>
        /// Two arguments of the same type go in one message; pValues is first and pFilter second.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Update(EntLineaNegocioRequest pValues, EntLineaNegocioRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLineaNegocioModel> Get(EntLineaNegocioRequest pFilter);

        /// <summary>
        /// The result is the request type, so it can be sent straight back as pValues or pFilter.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntLineaNegocioRequest GetItem(EntLineaNegocioRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Int64 Delete(EntLineaNegocioRequest pFilter);

        /// <summary>
        /// GetRange has no filter here, so only the two dates reach the service.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLineaNegocioModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// The boolean is part of the request message, so a client must always send it; its first
        /// argument is named pValues, even though Get names its argument pFilter.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLineaNegocioModel> GetWithSubItems(EntLineaNegocioRequest pValues, bool pLoadServicios);

        /// <summary>
        /// BeginAdd and EndAdd form the Add operation; the callback fires on the client when the
        /// reply comes back.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntLineaNegocioRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Int64 as Add; call it once, with the IAsyncResult that BeginAdd
        /// returned.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntLineaNegocioRequest pValues, EntLineaNegocioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntLineaNegocioRequest pFilter, AsyncCallback callback, object state);
        List<EntLineaNegocioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntLineaNegocioRequest pFilter, AsyncCallback callback, object state);
        EntLineaNegocioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntLineaNegocioRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntLineaNegocioModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Async form of GetWithSubItems, keeping the same order of request and boolean before the
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntLineaNegocioRequest pValues, bool pLoadServicios, AsyncCallback callback, object state);
        /// <summary>
        /// Hands back the model list from GetWithSubItems, and throws here if the call failed.
        /// </summary>
        List<EntLineaNegocioModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
