/*
 * Declares a WCF service contract for EntProcedenciaPDG records, with add, update, list, single
 * fetch and delete operations. Like the office contract, each operation needs a TipoDelegacion as
 * well as its request objects. Get returns EntProcedenciaPDGModel items, while GetItem returns the
 * request type that the write operations accept. Each operation has a synchronous form listing its
 * faults and a Begin/End pair marked AsyncPattern = true.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Portugal.Maestros;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Portugal.Maestros
{
    /// <summary>
    /// With no Name or Namespace set, WCF uses the interface name and its default namespace.
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaPDG
    {
        #region Operaciones

        /// <summary>
        /// Declares four faults, including ValidationFaultException, so rejected pValues come back
        /// as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntProcedenciaPDGRequest pValues, TipoDelegacion pDelegacion);

        /// <summary>
        /// Takes the Add arguments followed by a callback and a state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaPDGRequest pValues, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Blocks until the call completes, then returns the long or rethrows the declared fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes two request objects of the same type; by their names, pValues is written and
        /// pFilter selects the targets.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntProcedenciaPDGRequest pValues, EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaPDGRequest pValues, EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Read operations here declare no ValidationFaultException, only generic, permission and
        /// timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProcedenciaPDGModel> Get(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProcedenciaPDGModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns EntProcedenciaPDGRequest, not the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntProcedenciaPDGRequest GetItem(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProcedenciaPDGRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Like the other write operations, this declares ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Pass the IAsyncResult from this call to EndDelete to get the long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
