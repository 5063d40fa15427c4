using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using Shared.BusinessLogic.Gen.Common;

namespace ELDEREL.Shared.ServiceContracts.Gen
{
    /// <summary>
    /// WCF contract for proposals. Every synchronous operation also has a Begin/End pair under the
    /// async region. WCF treats each pair as the same operation, so a pair's parameters and return
    /// type must stay in step with its synchronous method, or the service fails to load the
    /// contract. Faults a client can catch are only those listed in FaultContract; any other
    /// exception reaches the client as a generic fault.
    /// </summary>
    [ServiceContract]
    public interface IServicePropuesta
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
        long Add(EntPropuestaRequest pValues);

        /// <summary>
        /// Takes the summarised model and returns the full model, rather than an id as Add does.
        /// Callers therefore get the stored entity back in one round trip.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPropuestaModel AddResumido(EntPropuestaResumidoModel pValues);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntPropuestaRequest pValues, EntPropuestaRequest pFilter);
        #endregion
        #region Consulta
        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPropuestaModel> Get(EntPropuestaRequest pFilter);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPropuestaRequest GetItem(EntPropuestaRequest pFilter);

        #endregion
        #region Borrado

        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        /// <returns>El número de registros afectados</returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntPropuestaRequest pFilter);

        /// <summary>
        /// Devuelve los registros entre dos fechas
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntPropuestaModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        #endregion

        /// <summary>
        /// Each flag decides whether one child collection is filled on the returned proposals.
        /// Passing false for all of them gives only the root data of each proposal. The flag order
        /// is part of the wire contract and must match BeginGetWithSubItems.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPropuestaModel> GetWithSubItems(EntPropuestaRequest pValues, bool pLoadLineas, bool pLoadFacturasAbonos, bool pLoadDescuentosPropuesta, bool pLoadSuplidos);

        /// <summary>
        /// Returns the opportunity code as a string for the given proposal. The code can be refused
        /// with a ValidationFaultException, so callers must handle that fault as well as the usual
        /// ones.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        string GetCodigoOportunidad(EntPropuestaRequest propuesta);

        /// <summary>
        /// Bulk acceptance takes a list and returns one tuple per result, each pairing a proposal
        /// with a string. System.Tuple must be serialisable by the client's data contract
        /// serializer. An empty input list is sent as is, and how it is handled is up to the
        /// service.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<System.Tuple<EntPropuestaModel, string>> AceptarPropuestamasivamente(List<EntPropuestaModel> entidades);

        #region Métodos Asíncronos
        #region Transacción
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntPropuestaRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        /// <returns>El id del registro insertado</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAddResumido(EntPropuestaResumidoModel pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>
        EntPropuestaModel EndAddResumido(System.IAsyncResult asyncResult);

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntPropuestaRequest pValues, EntPropuestaRequest pFilter, System.AsyncCallback callback, object state);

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
        System.IAsyncResult BeginGet(EntPropuestaRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve una lista de la entidad seleccionada
        /// </summary>
        List<EntPropuestaModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntPropuestaRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// Devuelve un registro en función del filtro
        /// </summary>
        EntPropuestaRequest EndGetItem(System.IAsyncResult asyncResult);
        #endregion

        #region Borrado
        /// <summary>
        /// Elimina los registros en función del filtro
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntPropuestaRequest pFilter, System.AsyncCallback callback, object state);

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
        List<EntPropuestaModel> EndGetRange(System.IAsyncResult asyncResult);
        #endregion

        /// <summary>
        /// Parameter order must match GetWithSubItems, with callback and state always last, as the
        /// Begin/End pattern requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntPropuestaRequest pValues, bool pLoadLineas, bool pLoadFacturasAbonos, bool pLoadDescuentosPropuesta, bool pLoadSuplidos, System.AsyncCallback callback, object state);

        /// <summary>
        /// Must return the same type as GetWithSubItems, so WCF can pair it with
        /// BeginGetWithSubItems as one operation.
        /// </summary>
        List<EntPropuestaModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        #endregion
    }
}
