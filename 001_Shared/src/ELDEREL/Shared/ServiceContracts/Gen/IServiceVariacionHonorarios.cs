using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// WCF contract for fee variations. Unlike the other contracts, it has no GetRange operation,
    /// and it adds two operations of its own. Each of those two has a Begin/End pair further down,
    /// and those pairs must stay in step with them.
    /// </summary>
    [ServiceContract]
    public interface IServiceVariacionHonorarios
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
        long Add(EntVariacionHonorariosRequest pValues);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntVariacionHonorariosRequest pValues, EntVariacionHonorariosRequest pFilter);
        #endregion
        #region Consulta
        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntVariacionHonorariosModel> Get(EntVariacionHonorariosRequest pFilter);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntVariacionHonorariosRequest GetItem(EntVariacionHonorariosRequest pFilter);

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
        long Delete(EntVariacionHonorariosRequest pFilter);

        #endregion

        /// <summary>
        /// Returns void, so callers learn of failure only through one of the four declared faults.
        /// ValidationFaultException is among them, so invalid input should be expected to come back
        /// as that fault, not as a bad return value.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ModificacionExtractoHonorario(EntVariacionHonorariosResumidoModel pValues);

        /// <summary>
        /// Takes a single closing date. The bool result is the service's report of whether the
        /// close took effect, and failures also arrive as the declared faults. A DateTime passed
        /// over WCF keeps its Kind, so callers should send the date in the form the service
        /// compares against.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool ActualizarCierreHonorarios(System.DateTime pFechaCierre);

        #region Métodos Asíncronos
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntVariacionHonorariosRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntVariacionHonorariosRequest pValues, EntVariacionHonorariosRequest pFilter, System.AsyncCallback callback, object state);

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
        System.IAsyncResult BeginGet(EntVariacionHonorariosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        List<EntVariacionHonorariosModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntVariacionHonorariosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        EntVariacionHonorariosRequest EndGetItem(System.IAsyncResult asyncResult);
        #endregion

        #region Borrado
        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntVariacionHonorariosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion

        /// <summary>
        /// Async form of ModificacionExtractoHonorario. The parameter must match the synchronous
        /// one, with callback and state at the end.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginModificacionExtractoHonorario(EntVariacionHonorariosResumidoModel pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Returns void to match the synchronous operation. Faults raised by the service surface
        /// here when the call is ended.
        /// </summary>
        void EndModificacionExtractoHonorario(System.IAsyncResult asyncResult);

        /// <summary>
        /// Async form of ActualizarCierreHonorarios. It takes the same closing date, followed by
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginActualizarCierreHonorarios(System.DateTime pFechaCierre, System.AsyncCallback callback, object state);

        /// <summary>
        /// Must return bool to pair with ActualizarCierreHonorarios.
        /// </summary>
        bool EndActualizarCierreHonorarios(System.IAsyncResult asyncResult);

        #endregion
    }
}
