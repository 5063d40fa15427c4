/*
 * Declares the WCF service contract for Zona records. Besides Add, Update, Get, GetItem, Delete
 * and GetRange, it has two sub-item reads that take a filter and a pLoadContactos flag.
 * GetWithSubItems returns EntZonaModel items, while GetListItemWithSubItems takes the same
 * arguments but returns EntZonaRequest items. Each operation is also offered as a Begin/End pair
 * under the asynchronous pattern, where Begin adds callback and state and End turns the
 * IAsyncResult into the result. ValidationFaultException is declared only on Add, Update and
 * Delete, and every operation declares the generic, permission and time-out faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Global;
using Generic.SearchType;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// OgZona: [$Implementer$]: Lunes 04 de Junio del 2012
    /// </summary>
    [ServiceContract()]
    public interface IServiceZona
    {
        #region Methods Interface

        /// <summary>
        /// Realiza la insercion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntZonaRequest pValues);

        /// <summary>
        /// Asynchronous half of Add. The callback and state are not sent, so the message holds only
        /// pValues.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult returned by BeginAdd and yields the long Add would. A fault sent
        /// by the service is thrown here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la actualizacion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntZonaRequest pValues, EntZonaRequest pFilter);

        /// <summary>
        /// Keeps the Update order, pValues then pFilter. Both are EntZonaRequest, so a swapped call
        /// would still compile.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaRequest pValues, EntZonaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate and returns its long.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros que cumplen el filtro
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaModel> Get(EntZonaRequest pFilter);

        /// <summary>
        /// Asynchronous form of Get with the one filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntZonaModel list that Get would.
        /// </summary>
        List<EntZonaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un registro por su ID
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntZonaRequest GetItem(EntZonaRequest pFilter);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type EntZonaRequest, as GetItem does, not the model type.
        /// </summary>
        EntZonaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la eliminacion de registros
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntZonaRequest pFilter);

        /// <summary>
        /// Asynchronous form of Delete, taking only the filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);


        /// <summary>
        /// Obtiene un rango de fechas
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Sends dateFrom before dateTo, matching GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntZonaModel list for the range.
        /// </summary>
        List<EntZonaModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene registros junto con sus sub-items de las colleciones
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="pLoadContactos"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaModel> GetWithSubItems(EntZonaRequest pFilter, bool pLoadContactos);

        /// <summary>
        /// Takes the filter and pLoadContactos in the same order as GetWithSubItems, with callback
        /// and state after them.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntZonaRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        /// <summary>
        /// Returns EntZonaModel items, the same element type as Get.
        /// </summary>
        List<EntZonaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene registros junto con sus sub-items de las colleciones
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="pLoadContactos"></param> 
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaRequest> GetListItemWithSubItems(EntZonaRequest pFilter, bool pLoadContactos);

        /// <summary>
        /// Takes the same arguments as BeginGetWithSubItems. Only its End differs, in the element
        /// type it returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntZonaRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a list of EntZonaRequest rather than EntZonaModel, matching
        /// GetListItemWithSubItems, so callers of the two sub-item reads receive different types.
        /// </summary>
        List<EntZonaRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        #endregion
    }
}
