/*
 * Declares the WCF service contract for EntTipoProveedorRequest records, with the same set of
 * operations as the other Tipo contracts. Clients call Add, Update, Delete, Get, GetItem or
 * GetRange either directly or through a Begin/End asynchronous pair. Typed fault contracts are
 * declared on the synchronous methods, and ValidationFaultException is limited to the three
 * operations that write.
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
    /// Client proxies for the EntTipoProveedorRequest operations are built from this interface.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoProveedor
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoProveedorRequest pValues);

        /// <summary>
        /// In Update, pValues comes first and pFilter second, and both are EntTipoProveedorRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoProveedorRequest pValues, EntTipoProveedorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoProveedorModel> Get(EntTipoProveedorRequest pFilter);

        /// <summary>
        /// GetItem gives back a single EntTipoProveedorRequest rather than a model list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoProveedorRequest GetItem(EntTipoProveedorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoProveedorRequest pFilter);

        /// <summary>
        /// GetRange returns EntTipoProveedorModel items, selected only by the two DateTime
        /// arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoProveedorModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async

        #region Add

        /// <summary>
        /// The callback runs when the asynchronous Add completes. It then calls EndAdd with the
        /// IAsyncResult it receives to get the long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoProveedorRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoProveedorRequest pValues, EntTipoProveedorRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get

        /// <summary>
        /// BeginGet starts an asynchronous Get with the same filter argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoProveedorRequest pFilter, AsyncCallback callback, object state);

        List<EntTipoProveedorModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoProveedorRequest pFilter, AsyncCallback callback, object state);

        EntTipoProveedorRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete

        /// <summary>
        /// BeginDelete and EndDelete form the asynchronous path of Delete and return its long
        /// result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoProveedorRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange

        /// <summary>
        /// BeginGetRange is the last of the asynchronous pairs; it takes the two dates plus the
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        /// <summary>
        /// EndGetRange returns the EntTipoProveedorModel list produced by the call that
        /// BeginGetRange started.
        /// </summary>
        List<EntTipoProveedorModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
