/*
 * Declares the WCF contract for EntTipoGasto: add, update, list, fetch one and delete, each as a
 * synchronous operation and as a Begin/End pair. Every operation receives EntTipoGastoRequest. Get
 * yields a list of EntTipoGastoModel, while GetItem yields one EntTipoGastoRequest. Validation
 * faults are declared only on the three write operations.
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

    #region ENTIDAD: EntTipoGasto
    /// <summary>
    /// ServiceContract publishes these methods through WCF, where by default their names become
    /// operation actions.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoGasto
    {
        #region ADD

        /// <summary>
        /// Add may send any of these four typed faults to the client.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]
      
        long Add(EntTipoGastoRequest pValues);

        /// <summary>
        /// BeginAdd and EndAdd are the asynchronous form of Add, not a separate operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoGastoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The caller must pass EndAdd the IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// pValues and pFilter share a type, so only their order tells them apart.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoGastoRequest pValues, EntTipoGastoRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoGastoRequest pValues, EntTipoGastoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// Get and GetItem list no ValidationFaultException.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        List<EntTipoGastoModel> Get(EntTipoGastoRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoGastoRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoGastoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem hands back the request type, not EntTipoGastoModel.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
         EntTipoGastoRequest GetItem(EntTipoGastoRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoGastoRequest pFilter, AsyncCallback callback, object state);
        EntTipoGastoRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete takes only a filter object and keeps the same four faults as Add and Update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoGastoRequest pFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoGastoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
    #endregion ENTIDAD: EntTipoGasto

    #endregion Interface
}
