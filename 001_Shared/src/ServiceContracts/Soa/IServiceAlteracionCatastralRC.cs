using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Soa;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Soa
{
    /// <summary>
    /// WCF contract for the reference records attached to a cadastral change request. It offers
    /// only create, read, update and delete, each with an async Begin/End pair that shares the
    /// synchronous operation's name. Write operations declare ValidationFaultException, and reads
    /// do not.
    /// </summary>
    [ServiceContract]
    public interface IServiceAlteracionCatastralRC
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
        long Add(EntAlteracionCatastralRCRequest pValues);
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
        long Update(EntAlteracionCatastralRCRequest pValues, EntAlteracionCatastralRCRequest pFilter);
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
        List<EntAlteracionCatastralRCModel> Get(EntAlteracionCatastralRCRequest pFilter);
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
        EntAlteracionCatastralRCRequest GetItem(EntAlteracionCatastralRCRequest pFilter);
        /// <summary>
        /// Elimina la entidad coincidente con el filtro en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a eliminar
        /// mediante los campos informados</param>
        /// <returns>Cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntAlteracionCatastralRCRequest pFilter);

        #endregion

        #region Async Methods
        #region Crud
        /// <summary>
        /// Async view of Add. Parameters before callback and state must match the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAlteracionCatastralRCRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the identifier of the inserted record.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Values come first and the filter second, as in the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAlteracionCatastralRCRequest pValues, EntAlteracionCatastralRCRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records updated.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAlteracionCatastralRCRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous Get.
        /// </summary>
        List<EntAlteracionCatastralRCModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of GetItem. It returns the request type, as the synchronous method does.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAlteracionCatastralRCRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Return type must match the synchronous GetItem.
        /// </summary>
        EntAlteracionCatastralRCRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAlteracionCatastralRCRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records deleted.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
