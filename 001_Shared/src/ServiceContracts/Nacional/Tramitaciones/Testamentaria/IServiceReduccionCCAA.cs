/*
 * Defines the WCF contract for EntReduccionCCAARequest data: add, update, delete, a list read
 * returning EntReduccionCCAAModel objects, and a single-item read returning the request type. Each
 * operation has a blocking form and an AsyncPattern Begin/End form. WCF exposes both forms under
 * one operation name, so clients may call either.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceReduccionCCAA
    {
        #region METHODS

        /// <summary>
        /// The write operations list ValidationFaultException along with the three faults shared by
        /// every operation here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Add(EntReduccionCCAARequest pValues);

        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Update(EntReduccionCCAARequest pValues, EntReduccionCCAARequest pFilter);
        
        /// <summary>
        /// Get and GetItem both take an EntReduccionCCAARequest filter; only the return shape
        /// differs, a list of models versus one request object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReduccionCCAAModel> Get(EntReduccionCCAARequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntReduccionCCAARequest GetItem(EntReduccionCCAARequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntReduccionCCAARequest pFilter);

        #region METHODS ASYNC
        /// <summary>
        /// AsyncPattern requires the Begin method to end with the AsyncCallback and state
        /// parameters and to return IAsyncResult, which the caller hands back to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntReduccionCCAARequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntReduccionCCAARequest pValues, EntReduccionCCAARequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntReduccionCCAARequest pFilter, AsyncCallback callback, object state);

        List<EntReduccionCCAAModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntReduccionCCAARequest pFilter, AsyncCallback callback, object state);

        EntReduccionCCAARequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntReduccionCCAARequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndDelete returns the same long as the synchronous Delete once the call started by
        /// BeginDelete has completed.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
