/*
 * Declares the WCF service contract for EntTipoEstadoCivilRequest records. It offers write
 * operations (Add, Update, Delete) that return a long and can report validation faults, and read
 * operations (Get, GetItem, GetRange) that return models or a request object. Each operation also
 * has a Begin/End asynchronous pair, and every asynchronous call must be ended with the
 * IAsyncResult its Begin method returned.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// Service implementations and client proxies both build on this interface, so a change to it
    /// has to be made on both sides.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoEstadoCivil
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoEstadoCivilRequest pValues);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoEstadoCivilRequest pValues, EntTipoEstadoCivilRequest pFilter);

        /// <summary>
        /// Read operations such as Get do not list ValidationFaultException. Their filter therefore
        /// gets no typed validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoEstadoCivilModel> Get(EntTipoEstadoCivilRequest pFilter);

        /// <summary>
        /// Returns one EntTipoEstadoCivilRequest, while Get returns a list of
        /// EntTipoEstadoCivilModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoEstadoCivilRequest GetItem(EntTipoEstadoCivilRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoEstadoCivilRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoEstadoCivilModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async

        #region Add

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEstadoCivilRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEstadoCivilRequest pValues, EntTipoEstadoCivilRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get

        /// <summary>
        /// The state object is not sent to the service. It comes back to the caller through the
        /// IAsyncResult, so the callback can link the result to the call that made it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEstadoCivilRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndGet yields the same model list as Get, once the operation started by BeginGet has
        /// completed.
        /// </summary>
        List<EntTipoEstadoCivilModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEstadoCivilRequest pFilter, AsyncCallback callback, object state);

        EntTipoEstadoCivilRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete

        /// <summary>
        /// BeginDelete takes the same filter as Delete, followed by the callback and state
        /// arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEstadoCivilRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndDelete returns the long result of the delete started by BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        List<EntTipoEstadoCivilModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
