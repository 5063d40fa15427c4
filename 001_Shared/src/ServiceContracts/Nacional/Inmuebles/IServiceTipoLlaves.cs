/*
 * Declares the WCF contract for EntTipoLlaves records: add, update, list, single fetch and delete,
 * each exposed synchronously and as an asynchronous Begin/End pair. All calls take
 * EntTipoLlavesRequest. Get produces EntTipoLlavesModel lists, while GetItem produces one
 * request-typed object. Only the writes list ValidationFaultException.
 */
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    using System.Collections.Generic;
    using Shared.BusinessLogic.Nacional.Inmuebles;
    using System.ServiceModel;
    using Generic.Validation;
    using Generic.ExceptionFault;
    using System;

    #region Interface

    #region ENTIDAD: EntTipoLlaves
    /// <summary>
    /// ServiceContract puts these operations on the wire through WCF, with method names used as the
    /// default action names.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoLlaves
    {
        #region ADD

        /// <summary>
        /// Add declares these four typed faults.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoLlavesRequest pValues);

        /// <summary>
        /// BeginAdd and EndAdd map to the same Add operation in asynchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoLlavesRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd requires the IAsyncResult from BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// The compiler cannot tell pValues from pFilter, so callers must keep them in this order.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoLlavesRequest pValues, EntTipoLlavesRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoLlavesRequest pValues, EntTipoLlavesRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// Reads carry no ValidationFaultException.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        List<EntTipoLlavesModel> Get(EntTipoLlavesRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoLlavesRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoLlavesModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem returns EntTipoLlavesRequest, not the model type.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntTipoLlavesRequest GetItem(EntTipoLlavesRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoLlavesRequest pFilter, AsyncCallback callback, object state);
        EntTipoLlavesRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete lists the same four faults as Add and Update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoLlavesRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoLlavesRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
    #endregion ENTIDAD: EntTipoLlaves

    #endregion Interface
}
