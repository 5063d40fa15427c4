/*
 * Declares the WCF operations for EntUsuarioUnidadOperativaRequest records: add, update, filtered
 * get, single-item get, delete, and a date-range read. Each synchronous method lists its typed
 * faults. A Begin/End pair marked AsyncPattern exposes the same operation under the name left
 * after the Begin prefix is dropped. Callers of the async form must pass each Begin call's
 * IAsyncResult to the matching End method.
 */
using System;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Empresa;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Methods and parameters here define the service's messages, so any signature change must be
    /// matched on clients.
    /// </summary>
    [ServiceContract]
    public interface IServiceUsuarioUnidadOperativa
    {

        #region Sync

        #region Add

        /// <summary>
        /// Add, Update and Delete each list ValidationFaultException among their typed faults, and
        /// the read operations do not.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract]
        Int64 Add(EntUsuarioUnidadOperativaRequest pValues);

        #endregion Add

        #region Update

        /// <summary>
        /// Both parameters have the same type, so the order pValues then pFilter is only enforced
        /// by position.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract]
        Int64 Update(EntUsuarioUnidadOperativaRequest pValues, EntUsuarioUnidadOperativaRequest pFilter);

        #endregion Update


        #region Get

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntUsuarioUnidadOperativaModel> Get(EntUsuarioUnidadOperativaRequest pFilter);

        /// <summary>
        /// GetItem returns an EntUsuarioUnidadOperativaRequest rather than the model type used by
        /// Get.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntUsuarioUnidadOperativaRequest GetItem(EntUsuarioUnidadOperativaRequest pFilter);

        #endregion Get

        #region Delete

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract]
        Int64 Delete(EntUsuarioUnidadOperativaRequest pFilter);

        #endregion Delete


        #region GetRange

        /// <summary>
        /// GetRange here takes only the two DateTime bounds and no filter object, so the contract
        /// offers no way to narrow the range beyond the dates.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntUsuarioUnidadOperativaModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion GetRange

        #endregion Sync


        #region Async

        #region Add

        /// <summary>
        /// The Begin/End methods add a callback and caller state after the sync parameters, and
        /// only the Begin half carries OperationContract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUsuarioUnidadOperativaRequest pValues, AsyncCallback callback, Object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion Add

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUsuarioUnidadOperativaRequest pValues, EntUsuarioUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion Update

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntUsuarioUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);

        List<EntUsuarioUnidadOperativaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUsuarioUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);

        EntUsuarioUnidadOperativaRequest EndGetItem(IAsyncResult asyncResult);

        #endregion Get

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUsuarioUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion Delete

        #region GetRange

        /// <summary>
        /// BeginGetRange mirrors the two-date signature of GetRange, and EndGetRange returns the
        /// same model list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);

        List<EntUsuarioUnidadOperativaModel> EndGetRange(IAsyncResult asyncResult);

        #endregion GetRange

        #endregion Async

    }
}
