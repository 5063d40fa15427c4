/*
 * Exposes, as a WCF contract, operations on EntProcesoRequest records: add, update, delete, single
 * and multiple reads, a read that can pull related data, and a search that takes its own
 * EntProcesoBusquedaWebRequest. Each call carries a StreamedServiceUserToken and exists as a
 * synchronous method plus a Begin/End pair that WCF treats as one operation. Writes return a long
 * and may raise validation faults, while the read operations return a Stream or a single
 * EntProcesoRequest and declare only generic, permission and timeout faults.
 */
namespace Shared.ServiceContracts.Portugal.Tramitaciones
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Tramitaciones;
    using Shared.Security;

    [ServiceContract]
    public interface IServiceProceso
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        long Add(EntProcesoRequest pProceso, StreamedServiceUserToken oUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Both EntProcesoRequest arguments share a type, so the compiler cannot catch them
        /// swapped; value comes first and filter second, in both the synchronous and Begin forms.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        long Update(EntProcesoRequest pProcesoValue, EntProcesoRequest pProcesoFilter, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcesoRequest pProcesoValue, EntProcesoRequest pProcesoFilter, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The caller owns the returned Stream and should close it once read; its content is
        /// produced by the implementation and is not described by this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Stream Get(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        Stream EndGet(IAsyncResult asyncResult);

        [OperationContract]
          [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProcesoRequest GetItem(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken,AsyncCallback callback, object state);

        EntProcesoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Five bool flags follow the request in a fixed order, each named for a kind of related
        /// data. Because they all share a type, a misplaced argument still compiles, so calls
        /// should use named arguments or keep this order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Stream GetWithSubItems(EntProcesoRequest pProceso, bool pLoadDespesasProceso, bool pLoadProtocolo,
            bool pLoadProtocoloTipoOperacion, bool pLoadProtocoloAdvogado,
            bool pLoadExpediente, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// The Begin form repeats the same seven parameters in the same order before callback and
        /// state, so any change to GetWithSubItems must be mirrored here and in the return type of
        /// EndGetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProcesoRequest pProceso, bool pLoadDespesasProceso, bool pLoadProtocolo,
            bool pLoadProtocoloTipoOperacion, bool pLoadProtocoloAdvogado,
            bool pLoadExpediente, StreamedServiceUserToken pUserToken,AsyncCallback callback, object state);

        Stream EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// The search takes its own request type instead of EntProcesoRequest and returns a Stream,
        /// like Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Stream GetBusquedaWeb(EntProcesoBusquedaWebRequest pProcesoBusquedaWeb, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetBusquedaWeb(EntProcesoBusquedaWebRequest pProcesoBusquedaWeb, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        Stream EndGetBusquedaWeb(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Delete returns a long like Add and Update, and its pair must be used together: EndDelete
        /// receives the IAsyncResult that BeginDelete returned.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcesoRequest pProceso, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    }
}
