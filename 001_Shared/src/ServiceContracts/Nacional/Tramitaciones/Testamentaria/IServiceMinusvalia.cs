/*
 * Declares the WCF service contract for Minusvalia records, with operations to add, update, list,
 * fetch one and delete, each taking EntMinusvaliaRequest. Every operation has a matching Begin/End
 * pair for asynchronous callers. WCF matches each pair to the synchronous operation by name, which
 * means the signatures must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceMinusvalia
    {
        #region "Getters and Setters"
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntMinusvaliaRequest oMinusvalia);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntMinusvaliaRequest oMinusvaliaValue, EntMinusvaliaRequest oMinusvaliaFilter);

        /// <summary>
        /// Get and GetItem list three fault types. They leave out ValidationFaultException, which
        /// appears here only on the operations that write.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntMinusvaliaModel> Get(EntMinusvaliaRequest oMinusvalia);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntMinusvaliaRequest GetItem(EntMinusvaliaRequest oMinusvalia);

        /// <summary>
        /// Delete returns a long, as Add and Update do, and declares the same four fault types they
        /// do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntMinusvaliaRequest oMinusvalia);
        #endregion

        #region "Async"
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntMinusvaliaRequest oMinusvalia, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// BeginUpdate keeps the value-then-filter order ahead of the callback and state, mirroring
        /// Update. A change to Update's parameters has to be repeated here and in EndUpdate, or WCF
        /// rejects the matched pair when it loads the contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntMinusvaliaRequest oMinusvaliaValue, EntMinusvaliaRequest oMinusvaliaFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntMinusvaliaRequest oMinusvalia, AsyncCallback callback, object state);
        List<EntMinusvaliaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntMinusvaliaRequest oMinusvalia, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns EntMinusvaliaRequest, the same type GetItem returns, rather than a
        /// model.
        /// </summary>
        EntMinusvaliaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntMinusvaliaRequest oMinusvalia, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
