using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Contrato del servicio con el que gestionar los tipos de pago a terceros.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceTipoPagoTerceros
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
        long Add(EntTipoPagoTerceroRequest pValues);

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
        long Update(EntTipoPagoTerceroRequest pValues, EntTipoPagoTerceroRequest pFilter);

        /// <summary>Obtiene los registros que cumplen la condición dada
        /// y las devuelve en una lista de entidad.</summary>
        /// <param name="pFilter">Condición para la consulta.</param>
        /// <returns>Listado de entidades con los registros cumpliendo la condición.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoPagoTerceroModel> Get(EntTipoPagoTerceroRequest pFilter);

        /// <summary>
        /// Gives back the request type rather than the model type that Get returns, so callers
        /// receive a form they can edit and send to Update. No validation fault is declared for
        /// this call.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntTipoPagoTerceroRequest GetItem(EntTipoPagoTerceroRequest pFilter);
        /// <summary>Borra los registros que cumplen la condición dada.</summary>
        /// <param name="pFilter">Condición con la que realizar el borrado.</param>
        /// <returns>El número de registros borrados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoPagoTerceroRequest pFilter);
        /// <summary>
        /// Range query over two dates. It has no entity filter and declares no validation fault, so
        /// a reversed or empty range surfaces only through the generic or timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoPagoTerceroModel> GetRange(DateTime dateFrom, DateTime dateTo);
        #endregion

        #region Async server methods
        #region Add
        /// <summary>
        /// Async form of Add. WCF pairs Begin and End by name and treats both as the single Add
        /// operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoPagoTerceroRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// End methods need no OperationContract attribute, but their names must match the Begin
        /// names exactly.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update
        /// <summary>
        /// Async form of Update. The same rule applies: without a condition, every record is
        /// updated.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoPagoTerceroRequest pValues, EntTipoPagoTerceroRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the count of updated records.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get
        /// <summary>
        /// Shares the Get operation and its declared faults.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoPagoTerceroRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Return type must equal the one on the synchronous Get.
        /// </summary>
        List<EntTipoPagoTerceroModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem
        /// <summary>
        /// Async form of GetItem, returning the request entity.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoPagoTerceroRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Must stay in step with the GetItem signature.
        /// </summary>
        EntTipoPagoTerceroRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete
        /// <summary>
        /// Async form of Delete, with the same filter rule.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoPagoTerceroRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the number of deleted records.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange
        /// <summary>
        /// Async form of GetRange. Both dates come before the callback and state, in the same order
        /// as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same model list as GetRange.
        /// </summary>
        List<EntTipoPagoTerceroModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
