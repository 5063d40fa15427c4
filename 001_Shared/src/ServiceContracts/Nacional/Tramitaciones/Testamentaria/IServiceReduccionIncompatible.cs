/*
 * Defines the WCF contract for EntReduccionIncompatibleRequest data, with the standard add,
 * update, get, get-item and delete operations. Get returns EntReduccionIncompatibleModel lists,
 * while GetItem and the write operations use the request type. Each operation is also offered as a
 * Begin/End pair; WCF treats the pair and the synchronous method as one operation by stripping
 * Begin from the name. Faults reach clients as the declared types only.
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
    /// Operation and contract names come from the member and interface names, so renaming either
    /// breaks clients built against the current contract.
    /// </summary>
    [ServiceContract]
    public interface IServiceReduccionIncompatible
    {
        #region METHODS

        /// <summary>
        /// The writes list four fault types, ValidationFaultException among them; the reads below
        /// list three.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Add(EntReduccionIncompatibleRequest pValues);

        /// <summary>
        /// Update takes two EntReduccionIncompatibleRequest values, so the request type must
        /// serialize in both argument positions.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        long Update(EntReduccionIncompatibleRequest pValues, EntReduccionIncompatibleRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntReduccionIncompatibleModel> Get(EntReduccionIncompatibleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntReduccionIncompatibleRequest GetItem(EntReduccionIncompatibleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntReduccionIncompatibleRequest pFilter);

        #region METHODS ASYNC
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(EntReduccionIncompatibleRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd carries no OperationContract because AsyncPattern pairs it with BeginAdd by name.
        /// It must receive BeginAdd's IAsyncResult and returns that call's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(EntReduccionIncompatibleRequest pValues, EntReduccionIncompatibleRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback, object state);

        List<EntReduccionIncompatibleModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback, object state);

        EntReduccionIncompatibleRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(EntReduccionIncompatibleRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndDelete returns the long produced by the call that BeginDelete started.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
