/*
 * Declares the WCF service contract for NotariaCuentaCorriente records: add, update, filtered get,
 * single-item get, delete and a date-range read. Each operation has a synchronous form and an
 * asynchronous Begin/End form. WCF pairs each Begin/End form with the synchronous method of the
 * same operation name, so both must keep the same parameter list and result type. The operations
 * exchange request and model types from Shared.BusinessLogic.Skynet.Global, which both ends of the
 * channel must share.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{

    /// <summary>
    /// This interface is the published contract. Renaming, removing or changing an operation breaks
    /// clients generated from earlier metadata until they are regenerated.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotariaCuentaCorriente
    {
        #region "sithions operations"
        #region " Add "

        /// <summary>
        /// Add declares timeout, validation, generic and permission faults. Their order as
        /// attributes has no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pValues);
        #endregion

        #region " Update "

        /// <summary>
        /// Update takes two requests of the same type: the values come first and the filter second.
        /// Swapping them would change the message and break the match with BeginUpdate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter);

        #endregion

        #region " Get "

        /// <summary>
        /// Get declares no ValidationFaultException. Only Add, Update and Delete list it in this
        /// contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteModel> Get(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter);
                
        #endregion

        #region " GetItem "
                
        /// <summary>
        /// GetItem returns an EntNotariaCuentaCorrienteRequest rather than the model type used by
        /// Get and GetRange.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest GetItem(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter);

        #endregion

        #region " Delete "

        /// <summary>
        /// Delete selects by filter and returns a long, like the other write operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter);

        #endregion

        #region " GetRange "
                
        /// <summary>
        /// GetRange takes only the two dates and no filter or loading switches.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion

        #region "Async Operations"

        #region " AddAsync "

        /// <summary>
        /// BeginAdd and EndAdd are the asynchronous form of Add. WCF requires the parameters before
        /// callback and state to match Add's exactly.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd must be passed the IAsyncResult that BeginAdd returned. Any fault from the call
        /// is thrown from EndAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region " UpdateAsync "

        /// <summary>
        /// BeginUpdate keeps pValues before pFilter, mirroring Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region " GetAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region " GetItemAsync "

        /// <summary>
        /// The BeginGetItem pair returns the same request type as GetItem, not a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region " DeleteAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region " GetRangeAsync "

        /// <summary>
        /// BeginGetRange takes the same two dates as GetRange, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetRange returns the model list for the range started by BeginGetRange.
        /// </summary>
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaCuentaCorrienteModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
        #endregion
        #endregion


    }
}
