/*
 * Declares the WCF contract for SMS send records: add, update, delete and query operations over
 * EntEnvioSMSRequest. Every synchronous operation except GetWithSubItems has a Begin/End pair.
 * Add, Update and Delete declare ValidationFaultException in addition to the permission, generic
 * and timeout faults that all synchronous operations declare. An asynchronous call completes only
 * when its IAsyncResult is handed to the matching End method.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;
using Generic.Validation;
namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceEnvioSMS
    {
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntEnvioSMSRequest pValues);

        /// <summary>
        /// Values and filter share one type, so swapping the two arguments compiles without
        /// warning; by name, the second is the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntEnvioSMSRequest pValues, EntEnvioSMSRequest pFilter);
                                     
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEnvioSMSModel> Get(EntEnvioSMSRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntEnvioSMSRequest GetItem(EntEnvioSMSRequest pFilter);

        /// <summary>
        /// Unlike Get, this returns the request type rather than EntEnvioSMSModel, and it has no
        /// asynchronous form in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEnvioSMSRequest> GetWithSubItems(EntEnvioSMSRequest pFilter);

        #region Delete

        /// <summary>
        /// Delete takes only a filter and, like Add and Update, can fail with a typed
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntEnvioSMSRequest pFilter);
        #endregion

        #region Métodos Asíncronos
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEnvioSMSRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEnvioSMSRequest pValues, EntEnvioSMSRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEnvioSMSRequest pFilter, AsyncCallback callback, object state);

        List<EntEnvioSMSModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEnvioSMSRequest pFilter, AsyncCallback callback, object state);

        EntEnvioSMSRequest EndGetItem(IAsyncResult asyncResult);

        #region Delete

        /// <summary>
        /// Maps to the Delete operation because WCF drops the Begin prefix; EndDelete returns the
        /// same long that the synchronous Delete would.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEnvioSMSRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
