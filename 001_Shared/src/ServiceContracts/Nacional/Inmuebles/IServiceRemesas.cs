/*
 * Declares the WCF contract for EntRemesas records: insert, update, list, fetch one and delete.
 * Each operation has a synchronous method and a Begin/End asynchronous pair. No operation here
 * takes a user token, so nothing in these signatures carries caller identity. Get returns
 * EntRemesasModel items, while GetItem returns an EntRemesasRequest. Parameters named pValues
 * carry data to write, and those named pFilter carry the selection.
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
    public interface IServiceRemesas
    {
        /// <summary>
        /// Inserta una InmuebleRemesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(
            EntRemesasRequest pValues);

        /// <summary>
        /// Actualiza una InmuebleRemesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntRemesasRequest pValues, EntRemesasRequest pFilter
            );

        /// <summary>
        /// Obtiene una lista de InmuebleRemesa
        /// </summary>
        /// <returns>Lista de InmuebleRemesa</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntRemesasModel> Get(
            EntRemesasRequest pFilter);

        /// <summary>
        /// Obtiene una InmuebleRemesa
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntRemesasRequest GetItem(
            EntRemesasRequest pFilter);

        /// <summary>
        /// Borra una InmuebleRemesa
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntRemesasRequest pFilter);

        /// <summary>
        /// Asynchronous form of Add. WCF derives the name by dropping Begin, so pValues must match
        /// Add's single parameter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(
            EntRemesasRequest pValues,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Takes BeginAdd's IAsyncResult and yields Add's long.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps Update's order, pValues then pFilter. Both are EntRemesasRequest, so a swap
        /// compiles but writes the filter's values onto the rows the values would select.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(
            EntRemesasRequest pValues, EntRemesasRequest pFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginUpdate with Update's long result.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get, taking the filter alone.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(
        EntRemesasRequest pFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns the EntRemesasModel list, as Get does.
        /// </summary>
        List<EntRemesasModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(
        EntRemesasRequest pFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns EntRemesasRequest, not a model, matching GetItem.
        /// </summary>
        EntRemesasRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete, taking only the filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(
            EntRemesasRequest pFilter,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginDelete with Delete's long.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }

    #endregion User
}
