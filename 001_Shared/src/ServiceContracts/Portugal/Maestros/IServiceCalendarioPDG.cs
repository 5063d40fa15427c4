/*
 * Declares a WCF service contract for maintaining EntCalendarioPDG records and for counting
 * business days between two dates. Get takes a request object as a filter and returns
 * EntCalendarioPDGModel items. GetItem returns the request type itself, which is the same shape
 * that Add, Update and Delete accept. Each operation has a synchronous method that lists its
 * faults and a Begin/End pair marked AsyncPattern = true, whose End returns the same type as the
 * synchronous form.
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
    /// Has no explicit Name or Namespace, so WCF defaults apply to the contract.
    /// </summary>
    [ServiceContract]
    public interface IServiceCalendarioPDG
    {
        #region Operaciones

        /// <summary>
        /// The read operations (Get, GetItem, GetDiasHabiles) declare only permission, timeout and
        /// generic faults. Add, Update and Delete also declare ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCalendarioPDGModel> Get(EntCalendarioPDGRequest oCalendario);

        /// <summary>
        /// The asynchronous form of Get; the callback fires when the reply arrives, and EndGet then
        /// yields the list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCalendarioPDGRequest oCalendario, AsyncCallback callback, object state);
        List<EntCalendarioPDGModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns EntCalendarioPDGRequest rather than the model type returned by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCalendarioPDGRequest GetItem(EntCalendarioPDGRequest oCalendario);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCalendarioPDGRequest oCalendario, AsyncCallback callback, object state);
        EntCalendarioPDGRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// A failed validation reaches the client as a typed ValidationFaultException rather than a
        /// generic fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCalendarioPDGRequest oCalendario);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCalendarioPDGRequest oCalendario, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Going by the parameter names, the first argument holds the values to write and the
        /// second selects the records to change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCalendarioPDGRequest oCalendarioValue, EntCalendarioPDGRequest oCalendarioFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCalendarioPDGRequest oCalendarioValue, EntCalendarioPDGRequest oCalendarioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Declares the same four faults as Add and Update in a different order. Attribute order
        /// has no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntCalendarioPDGRequest oCalendario);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCalendarioPDGRequest oCalendario, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Both dates travel as strings, so the client and service must agree on their format. No
        /// ValidationFaultException is declared here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long GetDiasHabiles(string oFechaDesde, string oFechaHasta);

        /// <summary>
        /// Has the same string arguments as GetDiasHabiles, plus a callback and a state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDiasHabiles(string oFechaDesde, string oFechaHasta, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long that GetDiasHabiles would return.
        /// </summary>
        long EndGetDiasHabiles(IAsyncResult asyncResult);

        #endregion

    }
}
