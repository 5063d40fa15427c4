/*
 * Declares the WCF contract for EntTipoInforme records, with add, update, list, single fetch and
 * delete each offered both synchronously and through an asynchronous Begin/End pair. Every
 * operation receives EntTipoInformeRequest, under the parameter name oTipoServicio throughout. Get
 * returns EntTipoInformeModel items, and GetItem returns a request-typed object. The write
 * operations add a validation fault to the three faults the reads declare.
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

    #region ENTIDAD: EntTipoInforme
    /// <summary>
    /// ServiceContract makes this interface the contract that WCF clients and the service must both
    /// match.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoInforme
    {
        #region ADD

        /// <summary>
        /// These four fault types are the typed faults Add declares for clients.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoInformeRequest oTipoServicio);

        /// <summary>
        /// With AsyncPattern, BeginAdd and EndAdd describe the same Add operation in asynchronous
        /// form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoInformeRequest oTipoServicio, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd must be given the IAsyncResult returned from BeginAdd and takes no
        /// OperationContract itself.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Both Update arguments have the same type, so order matters: by name the first carries
        /// values and the second the filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoInformeRequest oTipoServicioValue, EntTipoInformeRequest oTipoServicioFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoInformeRequest oTipoServicioValue, EntTipoInformeRequest oTipoServicioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// The two reads leave out ValidationFaultException.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        List<EntTipoInformeModel> Get(EntTipoInformeRequest oTipoServicio);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoInformeRequest oTipoServicio, AsyncCallback callback, object state);
        List<EntTipoInformeModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// GetItem returns the request type rather than the model type used by Get.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntTipoInformeRequest GetItem(EntTipoInformeRequest oTipoServicio);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoInformeRequest oTipoServicio, AsyncCallback callback, object state);
        EntTipoInformeRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete declares all four faults, like Add and Update.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoInformeRequest oTipoServicio);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoInformeRequest oTipoServicio, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
    #endregion ENTIDAD: EntTipoInforme

    #endregion Interface
}
