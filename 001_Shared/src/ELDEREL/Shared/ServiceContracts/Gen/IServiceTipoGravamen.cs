using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// WCF contract for tax types. It follows the same pattern as the invoice series contract:
    /// synchronous operations carry the fault list, and Begin/End pairs give the asynchronous form
    /// of each. In every pair, callback and state must stay the final two parameters, and the End
    /// method must return exactly the synchronous return type. Otherwise WCF rejects the contract
    /// when the service host or the channel factory is built. GetRange takes two DateTime values.
    /// Whether the bounds are inclusive, and how DateTime.Kind is treated after serialisation, is
    /// decided by the service, not the contract. Delete returns the number of affected records, so
    /// a filter that matches nothing gives zero, not a fault.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoGravamen
    {
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoGravamenRequest pValues);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoGravamenRequest pValues, EntTipoGravamenRequest pFilter);
        #endregion
        #region Consulta
        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoGravamenModel> Get(EntTipoGravamenRequest pFilter);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoGravamenRequest GetItem(EntTipoGravamenRequest pFilter);

        #endregion
        #region Borrado

        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        /// <returns>El número de registros afectados</returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoGravamenRequest pFilter);

        /// <summary>
        /// Devuelve los registros entre dos fechas
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoGravamenModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        #endregion

        #region Métodos Asíncronos
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoGravamenRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoGravamenRequest pValues, EntTipoGravamenRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);
        #endregion

        #region Consulta
        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoGravamenRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        List<EntTipoGravamenModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoGravamenRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        EntTipoGravamenRequest EndGetItem(System.IAsyncResult asyncResult);
        #endregion

        #region Borrado
        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoGravamenRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Devuelve los registros entre dos fechas
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve los registros entre dos fechas
        /// </summary>
        List<EntTipoGravamenModel> EndGetRange(System.IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
