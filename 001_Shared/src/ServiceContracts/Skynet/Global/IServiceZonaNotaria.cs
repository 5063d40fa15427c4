using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// WCF contract for notary zones. Every Begin method pairs with the synchronous operation of
    /// the same name without its Begin prefix, so both share one action on the wire. Renaming
    /// either side breaks that pairing.
    /// </summary>
    [ServiceContract]
    public interface IServiceZonaNotaria
    {
        #region Metodos CRUD
        /// <summary>
        /// Crea una entidad en la capa de persistencia
        /// </summary>
        /// <param name="pValues">entidad a persistir</param>
        /// <returns>Code que identifica el registro insertado</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntZonaNotariaRequest pValues);
        /// <summary>
        /// Actualiza la entidad coincidente con el filtro en la capa de persistencia.
        /// </summary>
        /// <param name="pValues">entidad que contiene los nuevos valores del registro</param>
        /// <param name="pFilter">entidad filtro que identifica la entidad a actualizar
        /// mediante los campos informados</param>
        /// <returns>Cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntZonaNotariaRequest pValues, EntZonaNotariaRequest pFilter);
        /// <summary>
        /// Lee las entidades coincidentes con el filtro informado en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a leer
        /// mediante los campos informados</param>
        /// <returns>Listado con los objetos que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaNotariaModel> Get(EntZonaNotariaRequest pFilter);
        /// <summary>
        /// Lee la entidad coincidente con el filtro informado en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a leer
        /// mediante los campos informados</param>
        /// <returns>Entidad que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntZonaNotariaRequest GetItem(EntZonaNotariaRequest pFilter);
        /// <summary>
        /// Elimina la entidad coincidente con el filtro en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a eliminar
        /// mediante los campos informados</param>
        /// <returns>Cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntZonaNotariaRequest pFilter);

        #endregion

        #region Metodos Personalizados
        /// <summary>
        /// Returns the zones that fall between dateFrom and dateTo. pLoadNotarias decides whether
        /// each zone comes back with its Notarias loaded. Passing false keeps the reply smaller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaNotariaModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadNotarias);
        /// <summary>
        /// Same filter semantics as Get. pLoadNotarias adds the child records to each returned
        /// model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntZonaNotariaModel> GetWithSubItems(EntZonaNotariaRequest pFilter, bool pLoadNotarias);
        #endregion

        #region Async Methods
        #region Crud
        /// <summary>
        /// With AsyncPattern = true, WCF maps BeginAdd and EndAdd onto the single Add operation.
        /// The signature must keep the request parameters first and then exactly AsyncCallback and
        /// object state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaNotariaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The End method carries no OperationContract. WCF finds it only through the Begin/End
        /// name pairing, and its return type must match the synchronous Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Parameter order must stay the same as in the synchronous Update, values first and filter
        /// second. Otherwise the two views of one operation no longer match.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaNotariaRequest pValues, EntZonaNotariaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records updated, the same value the synchronous Update returns.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Get. The callback receives an IAsyncResult that must be passed to EndGet
        /// to obtain the list.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaNotariaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// The list element type must stay the same as in the synchronous Get.
        /// </summary>
        List<EntZonaNotariaModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// Returns the request type rather than the model type, matching the synchronous GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaNotariaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// The return type must match GetItem exactly for the operation pairing to hold.
        /// </summary>
        EntZonaNotariaRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaNotariaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records deleted.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #region Personalized
        /// <summary>
        /// The extra pLoadNotarias flag sits before callback and state, just as in the synchronous
        /// GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadNotarias, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous GetRange.
        /// </summary>
        List<EntZonaNotariaModel> EndGetRange(IAsyncResult asyncResult);
        /// <summary>
        /// pLoadNotarias keeps the same position as in the synchronous GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntZonaNotariaRequest pFilter, bool pLoadNotarias, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous GetWithSubItems.
        /// </summary>
        List<EntZonaNotariaModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
