/*
 * Declares the WCF contract for the basic write and read operations on EntTipoEstadoGestion
 * records, each also published as an asynchronous Begin/End pair. Every operation takes
 * EntTipoEstadoGestionRequest. Get returns EntTipoEstadoGestionModel items, but GetItem returns
 * one request-typed object. Only Add, Update and Delete list ValidationFaultException; all five
 * list the time-out, generic and permission faults.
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

    #region ENTIDAD: EntTipoEstadoGestion
    /// <summary>
    /// As a ServiceContract, this interface is the shape shared by client and service, so changes
    /// to signatures or names must be made on both sides.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoEstadoGestion
    {
        #region ADD

        /// <summary>
        /// A client can catch these four typed faults from Add.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoEstadoGestionRequest oTipoEstadoGestion);

        /// <summary>
        /// AsyncPattern makes BeginAdd and EndAdd map to the Add operation itself, so the client
        /// may call either form against the same endpoint.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEstadoGestionRequest oTipoEstadoGestion, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract of its own and needs the IAsyncResult produced by
        /// BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// The two arguments share one type; by parameter name, the first holds the new values and
        /// the second selects what to update, and the compiler will not catch them being swapped.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoEstadoGestionRequest oTipoEstadoGestionValue, EntTipoEstadoGestionRequest oTipoEstadoGestionFilter);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEstadoGestionRequest oTipoEstadoGestionValue, EntTipoEstadoGestionRequest oTipoEstadoGestionFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET & GETITEM

        /// <summary>
        /// No ValidationFaultException is declared for the reads.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        List<EntTipoEstadoGestionModel> Get(EntTipoEstadoGestionRequest oTipoEstadoGestion);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEstadoGestionRequest oTipoEstadoGestion, AsyncCallback callback, object state);
        List<EntTipoEstadoGestionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Unlike Get, GetItem answers with the request type instead of the model type.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]

        EntTipoEstadoGestionRequest GetItem(EntTipoEstadoGestionRequest oTipoEstadoGestion);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEstadoGestionRequest oTipoEstadoGestion, AsyncCallback callback, object state);
        EntTipoEstadoGestionRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete declares the same four faults as the other write operations.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(GenericFaultException)), FaultContract(typeof(PermissionNotFoundException))]

        long Delete(EntTipoEstadoGestionRequest oTipoEstadoGestion);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEstadoGestionRequest oTipoEstadoGestion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
    #endregion ENTIDAD: EntTipoEstadoGestion

    #endregion Interface
}
