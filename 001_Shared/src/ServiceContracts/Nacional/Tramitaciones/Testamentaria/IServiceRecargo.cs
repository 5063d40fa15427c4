/*
 * Defines the WCF contract for adding, updating, reading and deleting EntRecargoRequest data, with
 * Get returning EntRecargoModel lists. Every operation is declared twice: once as a blocking
 * method and once as a Begin/End pair under AsyncPattern. WCF names an async operation by removing
 * the Begin prefix, so BeginAdd/EndAdd describe the same wire operation as Add.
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
    /// <summary>
    /// Operation and contract names default to the member and interface names, so renaming a method
    /// changes what existing clients must call.
    /// </summary>
    [ServiceContract]
    public interface IServiceRecargo
    {
        #region METHODS

        /// <summary>
        /// Each FaultContract lists an exception type the service may send as a typed fault; the
        /// write operations list ValidationFaultException, but Get and GetItem below do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Add(EntRecargoRequest pValues);

        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Update(EntRecargoRequest pValues, EntRecargoRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntRecargoModel> Get(EntRecargoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntRecargoRequest GetItem(EntRecargoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntRecargoRequest pFilter);

        #region METHODS ASYNC
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntRecargoRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd has no OperationContract: AsyncPattern pairs it with BeginAdd by name, and its
        /// return type becomes the operation's result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntRecargoRequest pValues, EntRecargoRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntRecargoRequest pFilter, AsyncCallback callback, object state);

        List<EntRecargoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntRecargoRequest pFilter, AsyncCallback callback, object state);

        EntRecargoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntRecargoRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
