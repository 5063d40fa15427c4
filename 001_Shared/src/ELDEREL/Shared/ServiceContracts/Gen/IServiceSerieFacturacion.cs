using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// WCF contract for invoice series, with the same CRUD shape as the other contracts. Each Begin
    /// method, with its End partner, maps to the synchronous operation of the same name. When one
    /// side changes, the other must change too. End methods carry no OperationContract because WCF
    /// reads the operation from the Begin method. Fault types are declared only on the synchronous
    /// members, so those lists define what a client can catch as a typed fault. GetItem returns the
    /// request type rather than the model type, unlike Get. Update takes a values object and a
    /// filter object, and the filter selects which records receive the values. Its long return
    /// holds whatever count or id the service reports.
    /// </summary>
    [ServiceContract]
    public interface IServiceSerieFacturacion
    {
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntSerieFacturacionRequest pValues);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntSerieFacturacionRequest pValues, EntSerieFacturacionRequest pFilter);
        #endregion
        #region Consulta
        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSerieFacturacionModel> Get(EntSerieFacturacionRequest pFilter);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntSerieFacturacionRequest GetItem(EntSerieFacturacionRequest pFilter);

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
        long Delete(EntSerieFacturacionRequest pFilter);

        /// <summary>
        /// Devuelve los registros entre dos fechas
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSerieFacturacionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        #endregion

        #region Métodos Asíncronos
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntSerieFacturacionRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntSerieFacturacionRequest pValues, EntSerieFacturacionRequest pFilter, System.AsyncCallback callback, object state);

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
        System.IAsyncResult BeginGet(EntSerieFacturacionRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        List<EntSerieFacturacionModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntSerieFacturacionRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        EntSerieFacturacionRequest EndGetItem(System.IAsyncResult asyncResult);
        #endregion

        #region Borrado
        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntSerieFacturacionRequest pFilter, System.AsyncCallback callback, object state);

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
        List<EntSerieFacturacionModel> EndGetRange(System.IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
