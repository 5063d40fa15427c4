/*
 * Declares the WCF contract for EntTipoSuplidoRequest records: writes through Add, Update and
 * Delete that return a long; filtered reads through Get and GetItem; and GetRange, which selects
 * by two dates instead of by a request object. Every operation also has a Begin/End asynchronous
 * form. Each Begin call must be completed by the matching End call with its IAsyncResult.
 */
using Shared.BusinessLogic.Gen;
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Gen
{
    #region IServiceTipoSuplido
    [ServiceContract]
    public interface IServiceTipoSuplido
    {
        /// <summary>
        /// pValues carries the record to insert; a validation failure can reach the client as the
        /// typed ValidationFaultException declared here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoSuplidoRequest pValues);

        /// <summary>
        /// Keeps the data to write in pValues and the selection in pFilter, which are two instances
        /// of the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoSuplidoRequest pValues, EntTipoSuplidoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoSuplidoModel> Get(EntTipoSuplidoRequest pFilter);

        /// <summary>
        /// Returns one request-typed object rather than the Model list that Get returns for the
        /// same filter type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoSuplidoRequest GetItem(EntTipoSuplidoRequest pFilter);

        /// <summary>
        /// Delete receives only a filter, so the contents of pFilter alone decide which records it
        /// reaches.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoSuplidoRequest pFilter);

        /// <summary>
        /// The range comes as two plain DateTime values; this contract does not fix which field
        /// they bound or whether the end points are included.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoSuplidoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Asynchronous forms keep each synchronous parameter list and add the callback and state
        /// at the end.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSuplidoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSuplidoRequest pValues, EntTipoSuplidoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSuplidoRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoSuplidoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSuplidoRequest pFilter, AsyncCallback callback, object state);
        EntTipoSuplidoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSuplidoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps dateFrom before dateTo, as in GetRange, ahead of the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list type as GetRange once the paired BeginGetRange call has finished.
        /// </summary>
        List<EntTipoSuplidoModel> EndGetRange(IAsyncResult asyncResult);
    }
    #endregion
}
