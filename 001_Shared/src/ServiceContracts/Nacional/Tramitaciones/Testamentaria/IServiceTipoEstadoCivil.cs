/*
 * Declares the WCF contract for maintaining EntTipoEstadoCivil records: add, update, list, list
 * with related sub-items, fetch one and delete. Every synchronous operation has a Begin/End
 * asynchronous counterpart that WCF joins into the same operation by name. The three writes
 * declare ValidationFaultException, while the three reads leave it out. Its shape matches
 * IServiceTipoBien, with its own flag on GetWithSubItems.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// The contract name comes from the interface name, so clients depend on it staying as it is.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoEstadoCivil
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoEstadoCivilRequest oTipoEstadoCivil);

        /// <summary>
        /// Values come first and the filter second, and BeginUpdate must follow the same order and
        /// types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoEstadoCivilRequest oTipoEstadoCivilValue, EntTipoEstadoCivilRequest oTipoEstadoCivilFilter);

        /// <summary>
        /// Get declares TimeOutException before PermissionNotFoundException; the order of
        /// FaultContract attributes does not change which faults a client can receive.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoEstadoCivilModel> Get(EntTipoEstadoCivilRequest oTipoEstadoCivil);

        /// <summary>
        /// A distinct operation name is needed here because WCF does not accept two operations both
        /// named Get. The boolean is the only argument beyond the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoEstadoCivilModel> GetWithSubItems(EntTipoEstadoCivilRequest oTipoEstadoCivil, bool pLoadTipoEstadoCivilCCAA);

        /// <summary>
        /// Returns EntTipoEstadoCivilRequest rather than the model type returned by the list
        /// operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoEstadoCivilRequest GetItem(EntTipoEstadoCivilRequest oTipoEstadoCivil);

        /// <summary>
        /// Takes a single argument of the request type and declares the validation fault like the
        /// other writes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoEstadoCivilRequest oParentesco);

        #region async methods
        /// <summary>
        /// Begin methods repeat the synchronous arguments, then add the callback and the state
        /// object handed back through IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoEstadoCivilRequest oTipoEstadoCivil, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoEstadoCivilRequest oTipoEstadoCivilValue, EntTipoEstadoCivilRequest oTipoEstadoCivilFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoEstadoCivilRequest oTipoEstadoCivil, System.AsyncCallback callback, object state);
        List<EntTipoEstadoCivilModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Carries the same boolean flag as GetWithSubItems, placed before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntTipoEstadoCivilRequest oTipoEstadoCivil, bool pLoadTipoEstadoCivilCCAA, System.AsyncCallback callback, object state);
        List<EntTipoEstadoCivilModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoEstadoCivilRequest oTipoEstadoCivil, System.AsyncCallback callback, object state);
        /// <summary>
        /// Faults raised by GetItem are thrown to the caller from this End call.
        /// </summary>
        EntTipoEstadoCivilRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoEstadoCivilRequest oTipoEstadoCivil, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same long type as Delete, as the pairing requires.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);
        #endregion
    }
}
