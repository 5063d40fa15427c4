using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Contrato de la clase con la que gestionar la tabla EMP_UNIDADES_OPERATIVAS
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceUnidadOperativa
    {
        #region Sync server methods.
        /// <summary>Añade un registro en la tabla EMP_UNIDADES_OPERATIVAS.</summary>
        /// <param name="pValues">Entidad con los datos a introducir en la tabla EMP_UNIDADES_OPERATIVAS.</param>
        /// <returns>El ID del registro insertado "D_ID_UNIDAD_OPERATIVA" en caso de que 
        /// se haya realizado la inserción, en caso de que sea error devuelve el error</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntUnidadOperativaRequest pValues);

        /// <summary>Actualiza los registros de la tabla Ent_Unidades_Operativas que cumplen la condición dada
        /// con los datos de la entidad dada, si no hay condición se actualizan todos.</summary>
        /// <param name="pValues">Entidad con los datos a modificar.</param>
        /// <param name="pFilter">Condición para aplicar sobre el update.</param>
        /// <returns>El número de registros actualizados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntUnidadOperativaRequest pValues, EntUnidadOperativaRequest pFilter);

        /// <summary>Obtiene los registros de la tabla Ent_Unidades_Operativas que cumplen la condición dada
        /// y las devuelve en una lista de entidad.</summary>
        /// <param name="pFilter">Condición para la consulta.</param>
        /// <returns>Listado de entidad EntUnidadOperativaModel con los registros cumpliendo la condición.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntUnidadOperativaModel> Get(EntUnidadOperativaRequest pFilter);

        /// <summary>
        /// Returns the request type, not the model. Only the timeout, generic and permission faults
        /// are declared, with no validation fault.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntUnidadOperativaRequest GetItem(EntUnidadOperativaRequest pFilter);
        /// <summary>Borra los registros de la tabla Ent_Unidades_Operativas que cumplen la condición dada.</summary>
        /// <param name="pFilter">Condición con la que realizar el borrado.</param>
        /// <returns>El número de registros borrados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntUnidadOperativaRequest pFilter);
        /// <summary>
        /// Queries by a date pair alone. No validation fault is declared for it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntUnidadOperativaModel> GetRange(DateTime dateFrom, DateTime dateTo);
        /// <summary>
        /// Each bool chooses whether one group of related details is loaded, and pIncluirEliminados
        /// includes deleted records. The flags are positional in the message, so reordering or
        /// inserting one breaks existing clients and the matching async form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntUnidadOperativaModel> GetWithSubItems(EntUnidadOperativaRequest pUnidadOperativa, bool pIncluirEliminados, bool pLoadProductos, bool pLoadContactos, bool pLoadCuentasContables, bool pLoadTiposAplicacion, bool pLoadNotariosHomologados, bool pLoadActosGastosBanco, bool pLoadOportunidadVenta);
        /// <summary>
        /// Takes more flags than GetWithSubItems (price, price-line and operation details), in a
        /// different order, and returns request entities rather than models. Callers must not copy
        /// the argument order from GetWithSubItems.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntUnidadOperativaRequest> GetListItemWithSubItems(EntUnidadOperativaRequest pFilter, bool pIncluirEliminados, bool pLoadProductos, bool pLoadContactos, bool pLoadPreciosProducto, bool pLoadLineasPrecioRequest, bool pLoadCuentasContables, bool pLoadNotariosHomologados, bool pLoadTiposAplicacion, bool pLoadActosGastosBanco, bool pLoadOperaciones, bool pLoadOperacionesActo, bool pLoadOportunidadVenta);
        #endregion

        #region Async server methods
        #region Add
        /// <summary>
        /// Async form of Add. Begin and End together form the same WCF operation as the synchronous
        /// Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUnidadOperativaRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// End methods have no attribute and are matched by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update
        /// <summary>
        /// Async form of Update. If there is no condition, all records are updated.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUnidadOperativaRequest pValues, EntUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);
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
        IAsyncResult BeginGet(EntUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Must return the same list as Get.
        /// </summary>
        List<EntUnidadOperativaModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem
        /// <summary>
        /// Async form of GetItem, returning the request entity.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Return type must match GetItem.
        /// </summary>
        EntUnidadOperativaRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete
        /// <summary>
        /// Async form of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUnidadOperativaRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the number of deleted records.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange
        /// <summary>
        /// Async form of GetRange, with the dates in the same order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same list as GetRange.
        /// </summary>
        List<EntUnidadOperativaModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #region GetWithSubItems
        /// <summary>
        /// The flags must keep exactly the order of the synchronous GetWithSubItems, followed by
        /// the callback and state, or WCF will not treat the two as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntUnidadOperativaRequest pUnidadOperativa, bool pIncluirEliminados, bool pLoadProductos, bool pLoadContactos, bool pLoadCuentasContables, bool pLoadTiposAplicacion, bool pLoadNotariosHomologados, bool pLoadActosGastosBanco, bool pLoadOportunidadVenta, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns models, like the synchronous form.
        /// </summary>
        List<EntUnidadOperativaModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion

        #region GetListItemWithSubItems
        /// <summary>
        /// The thirteen parameters must mirror GetListItemWithSubItems in the same order. Its order
        /// differs from GetWithSubItems, for example notaries come before application types here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntUnidadOperativaRequest pFilter, bool pIncluirEliminados, bool pLoadProductos, bool pLoadContactos, bool pLoadPreciosProducto, bool pLoadLineasPrecioRequest, bool pLoadCuentasContables, bool pLoadNotariosHomologados, bool pLoadTiposAplicacion, bool pLoadActosGastosBanco, bool pLoadOperaciones, bool pLoadOperacionesActo, bool pLoadOportunidadVenta, AsyncCallback callback, Object state);

        /// <summary>
        /// Returns request entities, not models, matching the synchronous form.
        /// </summary>
        List<EntUnidadOperativaRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
