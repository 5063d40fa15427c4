using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Contrato del servicio con el que gestionar los tipos de facturación.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceTipoFacturacionBelralor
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
        long Add(EntTipoFacturacionBelralorRequest pValues);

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
        long Update(EntTipoFacturacionBelralorRequest pValues, EntTipoFacturacionBelralorRequest pFilter);

        /// <summary>Obtiene los registros que cumplen la condición dada
        /// y las devuelve en una lista de entidad.</summary>
        /// <param name="pFilter">Condición para la consulta.</param>
        /// <returns>Listado de entidades con los registros cumpliendo la condición.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoFacturacionBelralorModel> Get(EntTipoFacturacionBelralorRequest pFilter);

        /// <summary>
        /// Returns a single request entity instead of a model list, so the filter is expected to
        /// identify one record. Unlike Add, Update and Delete, it declares no validation fault, so
        /// a bad filter reaches the client as one of the other faults.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract]
        EntTipoFacturacionBelralorRequest GetItem(EntTipoFacturacionBelralorRequest pFilter);
        /// <summary>Borra los registros que cumplen la condición dada.</summary>
        /// <param name="pFilter">Condición con la que realizar el borrado.</param>
        /// <returns>El número de registros borrados.</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoFacturacionBelralorRequest pFilter);
        #endregion

        #region Async server methods
        #region Add
        /// <summary>
        /// With AsyncPattern, WCF maps BeginAdd/EndAdd to the same Add operation as the synchronous
        /// method. The names must stay paired and the parameters must match Add plus the callback
        /// and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoFacturacionBelralorRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// End methods carry no OperationContract. WCF finds them by name from the Begin method, so
        /// renaming one side breaks the contract when the service host loads.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update
        /// <summary>
        /// Maps to the same Update operation. When the filter matches nothing in particular, every
        /// record is updated.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoFacturacionBelralorRequest pValues, EntTipoFacturacionBelralorRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the count of updated records, as the synchronous Update does.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get
        /// <summary>
        /// Shares the Get operation, so its faults are those declared on the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoFacturacionBelralorRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Must return the same list type as Get, or the async and sync forms no longer describe
        /// one operation.
        /// </summary>
        List<EntTipoFacturacionBelralorModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem
        /// <summary>
        /// Pairs with GetItem and yields the request type, not the model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoFacturacionBelralorRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Return type must stay identical to GetItem.
        /// </summary>
        EntTipoFacturacionBelralorRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete
        /// <summary>
        /// Maps to Delete. Faults reach the caller when EndDelete is called, not when BeginDelete
        /// is.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoFacturacionBelralorRequest pFilter, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the number of deleted records.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
