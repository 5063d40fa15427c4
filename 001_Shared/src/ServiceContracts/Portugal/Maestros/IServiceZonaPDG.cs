/*
 * Declares a WCF service contract for EntZonaPDG records, with add, update, list, single fetch and
 * delete operations. Unlike the office and origin contracts, no TipoDelegacion is passed; each
 * call carries only EntZonaPDGRequest objects. Each operation has a synchronous method listing its
 * faults and a Begin/End pair marked AsyncPattern = true.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Portugal.Maestros;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Portugal.Maestros
{
    /// <summary>
    /// No explicit Name or Namespace, so WCF defaults apply.
    /// </summary>
    [ServiceContract]
    public interface IServiceZonaPDG
    {
        #region Operaciones

        /// <summary>
        /// Declares ValidationFaultException, so rejected input comes back as a typed fault rather
        /// than a generic one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntZonaPDGRequest oZonaPDG);

        /// <summary>
        /// Has the same argument as Add, plus a callback and a state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaPDGRequest oZonaPDG, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// By their names, oZonaPDGValue carries the new data and oZonaPDGFilter selects the
        /// records to change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntZonaPDGRequest oZonaPDGValue, EntZonaPDGRequest oZonaPDGFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaPDGRequest oZonaPDGValue, EntZonaPDGRequest oZonaPDGFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// A read operation with no ValidationFaultException declared.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntZonaPDGModel> Get(EntZonaPDGRequest oZonaPDG);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaPDGRequest oZonaPDG, AsyncCallback callback, object state);
        List<EntZonaPDGModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type rather than EntZonaPDGModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntZonaPDGRequest GetItem(EntZonaPDGRequest oZonaPDG);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaPDGRequest oZonaPDG, AsyncCallback callback, object state);
        EntZonaPDGRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Declares the four faults in a different order from Add, with no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntZonaPDGRequest oZonaPDG);

        /// <summary>
        /// EndDelete takes the IAsyncResult returned here and yields the long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaPDGRequest oZonaPDG, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
