/*
 * Defines the WCF service contract for EntTramosRequest and EntTramosModel: add, update, list,
 * single item, delete and a date range query, each with a matching Begin/End asynchronous pair.
 * Every synchronous operation declares the timeout, generic and permission faults. The writes also
 * declare ValidationFaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;

namespace Shared.ServiceContracts.Git
{
    /// <summary>
    /// This is a ServiceContract interface; its methods become remote operations only where
    /// OperationContract is present.
    /// </summary>
    [ServiceContract]
    public interface IServiceTramos
    {
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTramosRequest pValues);

        /// <summary>
        /// Update takes the new values and the filter as two objects of the same type, so the order
        /// of the arguments is what tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTramosRequest pValues, EntTramosRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTramosModel> Get(EntTramosRequest pFilter);

        /// <summary>
        /// Returns EntTramosRequest, the input type, rather than a model.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTramosRequest GetItem(EntTramosRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTramosRequest pFilter);

        /// <summary>
        /// No ValidationFaultException is declared here, so bad dates cannot come back as that
        /// typed fault.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTramosModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async Methods 

        /// <summary>
        /// BeginAdd and EndAdd form the asynchronous Add. The callback runs when the call ends, and
        /// state returns through AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTramosRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginAdd; each End method likewise pairs only with its own
        /// Begin.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTramosRequest pValues, EntTramosRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTramosRequest pFilter, AsyncCallback callback, object state);
        List<EntTramosModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTramosRequest pFilter, AsyncCallback callback, object state);
        EntTramosRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTramosRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTramosModel> EndGetRange(IAsyncResult asyncResult);

        #endregion


    }
}
