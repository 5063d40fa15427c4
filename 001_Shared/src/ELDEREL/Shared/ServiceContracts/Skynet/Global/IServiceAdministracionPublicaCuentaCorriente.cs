/*
 * Declares the WCF operations for EntAdministracionPublicaCuentaCorrienteRequest records: add,
 * update, filtered get, single-item get, delete, and a date-range read. Each synchronous method
 * lists its typed faults. Each asynchronous Begin/End pair marked AsyncPattern is tied to the sync
 * operation by the name left after the Begin prefix is removed. To get a result through the async
 * form, a caller must pass the IAsyncResult from a Begin call to the matching End method.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Global;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// Signatures here make up the service's message contract, so a change to any of them must be
    /// reflected in client proxies.
    /// </summary>
    [ServiceContract]
    public interface IServiceAdministracionPublicaCuentaCorriente
    {
        #region Sync

        #region Add

        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException in addition to the timeout,
        /// generic and permission faults that every sync operation here declares.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntAdministracionPublicaCuentaCorrienteRequest pValues);

        #endregion Add

        #region Update

        /// <summary>
        /// Update takes values first and filter second, both of the same request type, so argument
        /// order is not checked by the compiler.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract]
        Int64 Update(EntAdministracionPublicaCuentaCorrienteRequest pValues, EntAdministracionPublicaCuentaCorrienteRequest pFilter);

        #endregion Update


        #region Get

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntAdministracionPublicaCuentaCorrienteModel> Get(EntAdministracionPublicaCuentaCorrienteRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, not EntAdministracionPublicaCuentaCorrienteModel.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntAdministracionPublicaCuentaCorrienteRequest GetItem(EntAdministracionPublicaCuentaCorrienteRequest pFilter);
        #endregion Get

        #region Delete

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntAdministracionPublicaCuentaCorrienteRequest pFilter);

        #endregion Delete

        #region GetRange

        /// <summary>
        /// GetRange takes only the two DateTime bounds, with no filter or load flags.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntAdministracionPublicaCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion GetRange

        #endregion Sync

        #region Async

        #region Add

        /// <summary>
        /// Only BeginAdd carries OperationContract, and EndAdd completes the call and returns the
        /// same Int64 as Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAdministracionPublicaCuentaCorrienteRequest pValues, AsyncCallback callback, Object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion Add

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAdministracionPublicaCuentaCorrienteRequest pValues, EntAdministracionPublicaCuentaCorrienteRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion Update

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAdministracionPublicaCuentaCorrienteRequest pFilter, AsyncCallback callback, Object state);

        List<EntAdministracionPublicaCuentaCorrienteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAdministracionPublicaCuentaCorrienteRequest pFilter, AsyncCallback callback, Object state);

        EntAdministracionPublicaCuentaCorrienteRequest EndGetItem(IAsyncResult asyncResult);
        #endregion Get

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAdministracionPublicaCuentaCorrienteRequest pFilter, AsyncCallback callback, Object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion Delete

        #region GetRange

        /// <summary>
        /// BeginGetRange keeps the two-date signature and adds callback and state, and EndGetRange
        /// returns the model list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);

        List<EntAdministracionPublicaCuentaCorrienteModel> EndGetRange(IAsyncResult asyncResult);

        #endregion GetRange

        #endregion Async


    }
}
