/*
 * Declares the WCF contract for the EntExcelLogRequest records that Import results are modelled
 * on. It offers Add, Update, Get, GetItem and Delete as request/reply operations. Each has an
 * asynchronous Begin/End pair whose operation name, after WCF strips the Begin prefix, matches the
 * synchronous method, so the two must stay in step.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Utilidades.Excel;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Comun.Utilidades.Excel
{
    [ServiceContract]
    public interface IServiceExcelLog
    {
        #region Contratos sincronos

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntExcelLogRequest oLog);

        /// <summary>
        /// Update sends two objects of the same type, passed as value and filter, in a single
        /// message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntExcelLogRequest oLogValue, EntExcelLogRequest oLogFilter);

        /// <summary>
        /// The reads omit ValidationFaultException, so only the writes can return it to clients as
        /// a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntExcelLogModel> Get(EntExcelLogRequest oLog);

        /// <summary>
        /// GetItem answers with the request type, while Get returns EntExcelLogModel items.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntExcelLogRequest GetItem(EntExcelLogRequest oLog);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntExcelLogRequest oLog);

        #endregion

        #region Contratos asincronos

        /// <summary>
        /// BeginAdd adds the standard callback and state arguments, which never leave the client.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExcelLogRequest oLog, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is matched to BeginAdd by name and needs the IAsyncResult from BeginAdd; it
        /// returns the Int64 or rethrows the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExcelLogRequest oLogValue, EntExcelLogRequest oLogFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExcelLogRequest oLog, AsyncCallback callback, object state);
        List<EntExcelLogModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExcelLogRequest oLog, AsyncCallback callback, object state);
        EntExcelLogRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExcelLogRequest oLog, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
