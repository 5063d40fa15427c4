/*
 * Declares the WCF contract for EntSeguimientoGestionInmueble records: insert, update, list, fetch
 * one and delete. Each operation has a synchronous method and a Begin/End asynchronous pair.
 * Unlike the promotion contracts, this file does not import Shared.Security, and no operation
 * takes a user token. Add, Update and Delete return a long and list ValidationFaultException. The
 * reads list only the generic, timeout and permission faults. Get returns
 * EntSeguimientoGestionInmuebleModel items, while GetItem returns the request type.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Generic.ExceptionFault;
using Generic.Validation;
using System.ServiceModel.Web;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    #region User

    /// <summary>
    /// Interfaz a implementar por el servicio
    /// </summary>
    [System.ServiceModel.ServiceContract]
    public interface IServiceSeguimientoGestionInmueble
    {
        /// <summary>
        /// Inserta una Remesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble);

        /// <summary>
        /// Actualiza una Remesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmuebleValue, EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmuebleFilter
            );

        /// <summary>
        /// Obtiene una lista de Remesa
        /// </summary>
        /// <returns>Lista de Remesa</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntSeguimientoGestionInmuebleModel> Get(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble);

        /// <summary>
        /// Obtiene una Remesa
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntSeguimientoGestionInmuebleRequest GetItem(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble);

        /// <summary>
        /// Borra una Remesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble);

        /// <summary>
        /// Asynchronous form of Add. WCF links it to Add by dropping Begin, so its request
        /// parameter must stay identical to Add's.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Takes BeginAdd's IAsyncResult and returns Add's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors Update's order, Value then Filter. Both have the same type, so a swapped call
        /// compiles and updates different rows.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmuebleValue, EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmuebleFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginUpdate with Update's long.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(
        EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns the model list, matching Get.
        /// </summary>
        List<EntSeguimientoGestionInmuebleModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(
        EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns EntSeguimientoGestionInmuebleRequest, not a model, matching GetItem.
        /// </summary>
        EntSeguimientoGestionInmuebleRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(
            EntSeguimientoGestionInmuebleRequest oSeguimientoGestionInmueble,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginDelete and returns Delete's long.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }

    #endregion User
}
