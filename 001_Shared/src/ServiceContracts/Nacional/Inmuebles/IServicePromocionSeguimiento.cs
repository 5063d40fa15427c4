/*
 * Declares the WCF contract for EntPromocionSeguimiento records: insert, update, list, fetch one,
 * fetch a list of items, and delete. Each operation has a synchronous method and a Begin/End pair.
 * Only Update and BeginUpdate take a StreamedServiceUserToken; the other operations send just the
 * request. Get returns EntPromocionSeguimientoModel objects, whereas GetItem and GetListItem
 * return the request type itself, so callers read results from different types depending on the
 * call. ValidationFaultException is declared only on Add, Update and Delete.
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
    public interface IServicePromocionSeguimiento
    {
        /// <summary>
        /// Inserta una tabla Seguimiento
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntPromocionSeguimientoRequest oPromocionSeguimiento);

        /// <summary>
        /// Actualiza una tabla Seguimiento
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(
            EntPromocionSeguimientoRequest oPromocionSeguimientoValue,
            EntPromocionSeguimientoRequest oPromocionSeguimientoFilter,
            StreamedServiceUserToken userToken );

        /// <summary>
        /// Obtiene una lista de tabla Seguimiento
        /// </summary>
        /// <returns>Lista de tabla Seguimiento</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPromocionSeguimientoModel> Get(
            EntPromocionSeguimientoRequest oPromocionSeguimiento);

        /// <summary>
        /// Obtiene una tabla Seguimiento
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
       EntPromocionSeguimientoRequest GetItem(
            EntPromocionSeguimientoRequest oPromocionSeguimiento);

        /// <summary>
        /// Obtiene una tabla Seguimiento
        /// </summary>
        /// <returns>Item o null si no encuentra</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPromocionSeguimientoRequest> GetListItem(
            EntPromocionSeguimientoRequest oPromocionSeguimiento);

        /// <summary>
        /// Borra una tabla Seguimiento
        /// </summary>
        /// <returns>Numero de registros afectados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(
            EntPromocionSeguimientoRequest oPromocionSeguimiento);

        /// <summary>
        /// WCF treats this as the asynchronous form of Add because the operation name is formed by
        /// dropping Begin. Like Add, it sends no user token. Only the request goes over the wire;
        /// callback and state stay local.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(
            EntPromocionSeguimientoRequest oPromocionSeguimiento,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and yields Add's long result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// The one asynchronous method here that carries a user token. It must mirror Update:
        /// value, filter, token, then callback and state. Value and filter share a type, so
        /// swapping them compiles.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(
            EntPromocionSeguimientoRequest oPromocionSeguimientoValue,
            EntPromocionSeguimientoRequest oPromocionSeguimientoFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginUpdate and returns the same long as Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get, taking only the request.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(
        EntPromocionSeguimientoRequest oPromocionSeguimiento,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns the model list, matching Get's return type.
        /// </summary>
        List<EntPromocionSeguimientoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(
        EntPromocionSeguimientoRequest oPromocionSeguimiento,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns EntPromocionSeguimientoRequest rather than a model, matching GetItem.
        /// </summary>
        EntPromocionSeguimientoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetListItem, with the same single request parameter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(
            EntPromocionSeguimientoRequest oPromocionSeguimiento,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Returns a list of the request type, matching GetListItem, not the model list that EndGet
        /// returns.
        /// </summary>
        List<EntPromocionSeguimientoRequest> EndGetListItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(
       EntPromocionSeguimientoRequest oPromocionSeguimiento,
            AsyncCallback callback,
            Object state);
        /// <summary>
        /// Ends BeginDelete and returns Delete's long.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }

    #endregion User
}
