using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Contrato del servicio con el que gestionar los tipos de precio.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceTipoPrecio
    {
        #region Sync server methods.
        /// <summary>Añade un registro.</summary>
        /// <param name="pValues">Entidad con los datos a introducir.</param>
        /// <returns>El ID del registro insertado en caso de que 
        /// se haya realizado la inserción, en caso de que sea error devuelve el error</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntTipoPrecioRequest pValues);

        /// <summary>Actualiza los registros que cumplen la condición dada
        /// con los datos de la entidad dada, si no hay condición se actualizan todos.</summary>
        /// <param name="pValues">Entidad con los datos a modificar.</param>
        /// <param name="pFilter">Condición para aplicar sobre el update.</param>
        /// <returns>El número de registros actualizados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntTipoPrecioRequest pValues, EntTipoPrecioRequest pFilter);

        /// <summary>Obtiene los registros que cumplen la condición dada
        /// y las devuelve en una lista de entidad.</summary>
        /// <param name="pFilter">Condición para la consulta.</param>
        /// <returns>Listado de entidades con los registros cumpliendo la condición.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoPrecioModel> Get(EntTipoPrecioRequest pFilter);

        /// <summary>
        /// Returns the request type, unlike the model list from Get. Only the timeout, generic and
        /// permission faults are declared, with no validation fault.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntTipoPrecioRequest GetItem(EntTipoPrecioRequest pFilter);
        /// <summary>Borra los registros que cumplen la condición dada.</summary>
        /// <param name="pFilter">Condición con la que realizar el borrado.</param>
        /// <returns>El número de registros borrados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoPrecioRequest pFilter);
        /// <summary>
        /// Queries by a date pair alone, without an entity filter. Date order is the server's
        /// concern, since no validation fault is declared here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoPrecioModel> GetRange(DateTime dateFrom, DateTime dateTo);
        #endregion

        #region Async server methods
        #region Add
        /// <summary>
        /// Async form of Add. With AsyncPattern, this and EndAdd form one WCF operation together
        /// with the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoPrecioRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// End methods have no OperationContract and are located by name, so the Begin and End
        /// names must stay paired.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update
        /// <summary>
        /// Async form of Update. If there is no condition, all records are updated.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoPrecioRequest pValues, EntTipoPrecioRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the count of updated records.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get
        /// <summary>
        /// Shares the Get operation and its faults.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoPrecioRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Must return the same list type as Get.
        /// </summary>
        List<EntTipoPrecioModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem
        /// <summary>
        /// Async form of GetItem, returning the request entity.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoPrecioRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Return type must match GetItem.
        /// </summary>
        EntTipoPrecioRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete
        /// <summary>
        /// Async form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoPrecioRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the number of deleted records.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange
        /// <summary>
        /// Async form of GetRange. The date order matches the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same list type as GetRange.
        /// </summary>
        List<EntTipoPrecioModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
