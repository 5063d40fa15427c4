/*
 * Declares the WCF contract for EntRemesasRol records: insert, update, list, fetch one and delete.
 * Each operation has a synchronous method and a Begin/End asynchronous pair. No operation takes a
 * user token. Parameters are named oTipoServicio throughout, and Update takes a Value and a Filter
 * of the same type in that order. Get returns EntRemesasRolModel items, whereas GetItem returns an
 * EntRemesasRolRequest.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using System.ServiceModel.Web;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    #region User

    /// <summary>
    /// Interfaz a implementar por el servicio
    /// </summary>
    [System.ServiceModel.ServiceContract]
    public interface IServiceRemesasRol
    {
        /// <summary>
        /// Inserta una InmuebleRemesaRol
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(
            EntRemesasRolRequest oTipoServicio);

        /// <summary>
        /// Actualiza una InmuebleRemesaRol
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntRemesasRolRequest oTipoServicioValue, EntRemesasRolRequest oTipoServicioFilter
            );

        /// <summary>
        /// Obtiene una lista de InmuebleRemesaRol
        /// </summary>
        /// <returns>Lista de InmuebleRemesaRol</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntRemesasRolModel> Get(
            EntRemesasRolRequest oTipoServicio);

        /// <summary>
        /// Obtiene una InmuebleRemesaRol
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntRemesasRolRequest GetItem(
            EntRemesasRolRequest oTipoServicio);

        /// <summary>
        /// Borra una InmuebleRemesaRol
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntRemesasRolRequest oTipoServicio);

        /// <summary>
        /// Asynchronous form of Add. The name minus Begin ties it to Add, so oTipoServicio must
        /// match Add's parameter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(
            EntRemesasRolRequest oTipoServicio,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and yields Add's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value comes before Filter as in Update. Both are EntRemesasRolRequest, so a swapped call
        /// compiles unnoticed.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(
            EntRemesasRolRequest oTipoServicioValue, EntRemesasRolRequest oTipoServicioFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginUpdate and returns Update's long.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(
        EntRemesasRolRequest oTipoServicio,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns the model list matching Get.
        /// </summary>
        List<EntRemesasRolModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(
        EntRemesasRolRequest oTipoServicio,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns EntRemesasRolRequest as GetItem does, not a model.
        /// </summary>
        EntRemesasRolRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(
            EntRemesasRolRequest oTipoServicio,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginDelete with Delete's long.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }

    #endregion User
}
