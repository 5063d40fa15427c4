/*
 * Declares the WCF contract for servicio records. It covers adding, updating and deleting records,
 * filtered, single-item and date-range reads, and two reads with sub-items. The two sub-item reads
 * take the same arguments and differ only in result type: GetWithSubItems returns EntServicioModel
 * items and GetListItemWithSubItems returns EntServicioRequest items. Each operation has a
 * blocking form carrying its fault contracts and a Begin/End pair that WCF maps onto the same
 * operation.
 */
namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Generic.ExceptionFault;
    using Generic.Validation;

    using global::Shared.BusinessLogic.Skynet.Empresa;

    /// <summary>
    /// ServiceContract exposes each OperationContract member, and WCF derives message names from
    /// method and parameter names, so renaming any of them changes the contract that clients depend
    /// on.
    /// </summary>
    [ServiceContract]
    public interface IServiceServicio
    {
        #region Public Methods and Operators

        /// <summary>
        /// Only Add, Update and Delete declare ValidationFaultException; the reads list permission,
        /// timeout and generic faults only.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntServicioRequest pValues);

        /// <summary>
        /// pValues holds the values to write and pFilter selects the records, both as
        /// EntServicioRequest.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntServicioRequest pValues, EntServicioRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntServicioModel> Get(EntServicioRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntServicioRequest GetItem(EntServicioRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntServicioRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntServicioModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        /// <summary>
        /// Only this call and GetListItemWithSubItems take pIncluirEliminados and pLoadActividad;
        /// Get and GetRange have no such switches.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntServicioModel> GetWithSubItems(EntServicioRequest pFilter, bool pIncluirEliminados, bool pLoadActividad);

        /// <summary>
        /// Takes the same arguments as GetWithSubItems but returns request objects, the same type
        /// Update accepts as pValues.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntServicioRequest> GetListItemWithSubItems(EntServicioRequest pFilter, bool pIncluirEliminados, bool pLoadActividad);

        #endregion

        #region Operations

        /// <summary>
        /// BeginAdd and EndAdd form one asynchronous Add. Callback and state are not serialized,
        /// and EndAdd must be given the IAsyncResult returned here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntServicioRequest pValues, System.AsyncCallback callback
                                    , object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntServicioRequest pValues, EntServicioRequest pFilter
                                        , System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntServicioRequest pFilter, System.AsyncCallback callback
                                    , object state);

        List<EntServicioModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntServicioRequest pFilter, System.AsyncCallback callback
                                        , object state);

        EntServicioRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntServicioRequest pFilter, System.AsyncCallback callback
                                        , object state);

        long EndDelete(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo
                                        , System.AsyncCallback callback, object state);

        List<EntServicioModel> EndGetRange(System.IAsyncResult asyncResult);

        /// <summary>
        /// Arguments follow the blocking order: filter, pIncluirEliminados, pLoadActividad, then
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntServicioRequest pServicio, bool pIncluirEliminados, bool pLoadActividad,
                                                System.AsyncCallback callback, object state);

        List<EntServicioModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        /// <summary>
        /// Same arguments as BeginGetWithSubItems; only the result type read by the End method
        /// differs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetListItemWithSubItems(EntServicioRequest pServicio, bool pIncluirEliminados, bool pLoadActividad,
                                                System.AsyncCallback callback, object state);

        /// <summary>
        /// Returns request objects rather than models, matching the blocking
        /// GetListItemWithSubItems, and rethrows any fault from the call.
        /// </summary>
        List<EntServicioRequest> EndGetListItemWithSubItems(System.IAsyncResult asyncResult);

        #endregion
    }
}
