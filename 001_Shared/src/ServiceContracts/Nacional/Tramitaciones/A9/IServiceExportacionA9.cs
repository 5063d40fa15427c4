/*
 * Declares the WCF contract for exporting A9 records and for loading invoicing files against
 * expedientes. Each operation is offered once as a synchronous call and once as a Begin/End
 * asynchronous pair. The read operations return a raw Stream, while the marking, sending and
 * documentation operations exchange typed request and result models. Every operation carries a
 * StreamedServiceUserToken, and the read and marking operations also take a TipoDelegacion. The
 * list type that ObtenerExpedientesFicheroFacturacion returns is the type that
 * ActualizarExpedientesFicheroFacturacion accepts, so one call's result can be passed straight to
 * the other.
 */
#region Using
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Tramitaciones.A9;
using Shared.Tipos;
using Shared.Security;
using Generic.ModeledBusiness;
using System.ServiceModel;
using System.IO;
using System.Collections.Generic;
#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.A9
{
    /// <summary>
    /// WCF names each operation after its method and drops the Begin prefix of an async method, so
    /// Get and BeginGet describe the same operation.
    /// </summary>
    [ServiceContract]
    public interface IServiceExportacionA9
    {
        #region Contrato Síncrono
        /// <summary>
        /// Only the fault types listed here can be caught on the client as typed
        /// FaultException&lt;T&gt;. The result is a stream, not a list, so the caller must read it
        /// and close it.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.IO.Stream Get(EntExportacionA9Request oColegio, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// The seven bool flags are positional and share one type, so swapping two arguments still
        /// compiles but loads the wrong parts. Each flag names one part of the record to load.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.IO.Stream GetWithSubItems(EntExportacionA9Request oColegioGestores, bool pLoadFicheroDEC, bool pLoadInforme600, bool pLoadInf600Transmitentes, bool pLoadInf600Pasivos, bool pLoadInf600Bienes, bool pLoadInf600Ficheros, bool pLoadDocumentoRegistro, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Reports its outcome only as a bool and returns no export data.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        bool MarcarComoExportado(EntExportacionA9Request pFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Takes the element type that EnviarExportacion returns, so an entry from that result list
        /// can be marked directly.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        bool MarcarResultadoComoExportado(EntResultadoExportacionA9Model pFilter, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Unlike the calls above, this one takes no TipoDelegacion. It sends a whole batch of
        /// requests and answers with a list of result models.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntResultadoExportacionA9Model> EnviarExportacion(List<EntExportacionA9Request> pListadoExportacion,StreamedServiceUserToken oUserToken);

        /// <summary>
        /// The filters arrive as three separate Field values instead of a request entity.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntDescargaDocumentacionA9Model> GetBusquedaDocumentacion(Field pDelegacion, Field pFEscritura, Field pFExportacionA9, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Accepts the model type that GetBusquedaDocumentacion returns, so its search results can
        /// be sent back in the same shape.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        bool EnviarDescargaDocumentacion(List<EntDescargaDocumentacionA9Model> pLista, StreamedServiceUserToken pUserToken);



        /// <summary>
        /// This is the only operation here that also declares UndefinedDataFaultException. The file
        /// travels as a single byte array inside the message, so it is held whole in memory on both
        /// sides.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(UndefinedDataFaultException))]
        [OperationContract]
        List<EntAsistenteImportacionFacturasA9Model> ObtenerExpedientesFicheroFacturacion(byte[] pFichero, int pCodigoCarpeta, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Returns nothing, so success shows only as the absence of a fault. pCodigoCarpeta is
        /// passed again alongside the list.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void ActualizarExpedientesFicheroFacturacion(List<EntAsistenteImportacionFacturasA9Model> pArchivos, int pCodigoCarpeta, StreamedServiceUserToken userToken);
        #endregion
        #region Contrato Asíncrono
        /// <summary>
        /// AsyncPattern marks the APM form. The client calls BeginGet with a callback and state,
        /// then passes the IAsyncResult it got back to EndGet, which returns the stream or rethrows
        /// the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntExportacionA9Request oColegio, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract; WCF pairs each with its Begin method by name,
        /// and each Begin call is completed by exactly one End call.
        /// </summary>
        System.IO.Stream EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// The flags keep the same order as in GetWithSubItems, followed by the callback and state
        /// that every Begin method appends.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntExportacionA9Request oColegioGestores, bool pLoadFicheroDEC, bool pLoadInforme600, bool pLoadInf600Transmitentes, bool pLoadInf600Pasivos, bool pLoadInf600Bienes, bool pLoadInf600Ficheros, bool pLoadDocumentoRegistro, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Yields the stream built from the selected sub-items.
        /// </summary>
        System.IO.Stream EndGetWithSubItems(System.IAsyncResult asyncResult);

        /// <summary>
        /// Same leading parameters as MarcarComoExportado, with callback and state added.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMarcarComoExportado(EntExportacionA9Request oColegio, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same bool as the synchronous call.
        /// </summary>
        bool EndMarcarComoExportado(System.IAsyncResult asyncResult);

        /// <summary>
        /// Takes a single result model, as the synchronous form does.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMarcarResultadoComoExportado(EntResultadoExportacionA9Model oColegio, TipoDelegacion pDelegacion, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        bool EndMarcarResultadoComoExportado(System.IAsyncResult asyncResult);

        /// <summary>
        /// Like EnviarExportacion, this takes no TipoDelegacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEnviarExportacion(List<EntExportacionA9Request> pListadoExportacion, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns one result model list for the whole batch.
        /// </summary>
        List<EntResultadoExportacionA9Model> EndEnviarExportacion(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBusquedaDocumentacion(Field pDelegacion, Field pFEscritura, Field pFExportacionA9, StreamedServiceUserToken oUserToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Gives back the models that EnviarDescargaDocumentacion accepts.
        /// </summary>
        List<EntDescargaDocumentacionA9Model> EndGetBusquedaDocumentacion(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEnviarDescargaDocumentacion(List<EntDescargaDocumentacionA9Model> pLista, StreamedServiceUserToken pUserToken, System.AsyncCallback callback, object state);
        bool EndEnviarDescargaDocumentacion(System.IAsyncResult asyncResult);



        /// <summary>
        /// The byte array is sent whole with the Begin call, not streamed.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginObtenerExpedientesFicheroFacturacion(byte[] pFichero, int pCodigoCarpeta, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntAsistenteImportacionFacturasA9Model> EndObtenerExpedientesFicheroFacturacion(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginActualizarExpedientesFicheroFacturacion(List<EntAsistenteImportacionFacturasA9Model> pArchivos, int pCodigoCarpeta, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns void, so calling End only completes the call and surfaces any fault.
        /// </summary>
        void EndActualizarExpedientesFicheroFacturacion(System.IAsyncResult asyncResult);
        #endregion
    }
}
