/*
 * Declares the WCF contract through which clients add, query, update, delete and export gestion
 * records. Requests and filters travel as EntGestionRequest and results come back as
 * EntGestionModel lists, generated files come back as byte arrays, and the larger result sets come
 * back as Streams. Every operation receives a StreamedServiceUserToken alongside its data, and the
 * synchronous operations list the fault types the service may return as typed SOAP faults. Some
 * operations are declared a second time as Begin/End pairs in the asynchronous pattern. The two
 * using aliases bind EntGestionRequest and EntGestionModel to Shared.BusinessLogic.Inmuebles,
 * because an alias takes precedence over same-named types imported by the other namespace
 * directives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Inmuebles.BrivetroRecuperacion;
using Shared.BusinessLogic.Nacional.Inmuebles;
using EntGestionRequest = Shared.BusinessLogic.Inmuebles.EntGestionRequest;
using EntGestionModel = Shared.BusinessLogic.Inmuebles.EntGestionModel;
using Shared.Security;

namespace Shared.ServiceContracts.Inmuebles
{
    /// <summary>
    /// The ServiceContract sets no Name or Namespace, so WCF derives the contract name from the
    /// interface and operation names from the methods. Renaming any of them changes the wire
    /// contract that existing client proxies were built against.
    /// </summary>
    [ServiceContract]
    public interface IServiceGestion
    {
        /// <summary>
        /// Each FaultContract lets the matching exception type reach the client as a typed
        /// FaultException of that detail. Removing one here means that fault is no longer part of
        /// the contract, so clients can no longer catch it by its type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// pValues and pFilter share the same request type but play different roles: pValues
        /// carries what is written and pFilter selects what is affected. Passing them in the wrong
        /// order still compiles and is accepted on the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGestionRequest pValues, EntGestionRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Unlike Add and Update, this operation declares no ValidationFaultException, so a
        /// validation fault raised here is not part of the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGestionModel> Get(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a Stream rather than a list. When Stream is the whole response body, WCF can
        /// send it in streamed transfer mode without buffering the full result. The client reads
        /// the stream and must close it when done.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetItem(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Each boolean asks the service to load one related collection into the returned models,
        /// so a call with all flags false requests only the base records. The flags are positional
        /// and all of the same type, so their order must match the declaration exactly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGestionModel> GetWithSubItems(EntGestionRequest oGrupoServicioProcedencia, bool pLoadGestionInforme,
                                                bool pLoadGestionVisita, bool pLoadGestionParametros, bool pLoadGrupoServicioProcedencia,
                                                bool pLoadGestionSeguimiento, bool pLoadTareas, bool pLoadDeudores, bool pLoadGestionFinca, 
                                                bool pLoadChequesEfectivo, bool pLoadMotivosValoracion, bool pLoadValoracionContacto, StreamedServiceUserToken userToken);

        /// <summary>
        /// Declares ValidationFaultException, so a delete can be refused with a typed validation
        /// fault instead of a generic one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns the generated PDF as a single byte array, so the whole document is held in
        /// memory on both ends. pDatosGestion is optional with a null default for callers compiled
        /// against this interface. Because it follows userToken, an argument for it must be passed
        /// by position after the token or by name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        byte[] GenerarInformePDF(EntGestionRequest pFilterGestion, EntTipoInformeRequest pFilterTipoInforme, int pIdUsuario, StreamedServiceUserToken userToken, EntGestionRequest pDatosGestion = null);

        /// <summary>
        /// Takes a list of integer codes instead of a request filter. An empty list is a valid
        /// argument at the contract level.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntListadoInformeOcupacionalBrivetroModel> GetListadoInformesOcupacionales(List<int> listCodigoGestiones, StreamedServiceUserToken userToken);

        /// <summary>
        /// Has the same input shape as the previous listing but returns a different model type, so
        /// the two cannot be swapped by callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntListadoRecuperacionesBrivetroModel> GetListadoRecuperacionesBrivetro(List<int> listCodigoGestiones, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long CrearGestionInforme24H(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// The client sends the models to export, and the service returns the workbook as bytes.
        /// Whatever list the client has already loaded is what gets exported.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] CrearExcelExportacion(List<EntGestionModel> pListOperaciones, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] GetListadoTalonesAgendas(List<EntGestionModel> pListaTalones, StreamedServiceUserToken userToken);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long CrearInterposicionDenuncia(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Accepts the same filter type as Get. This lets a client use the same filter both to
        /// count records and to fetch them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long GetCount(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGestionModel> ListadoAuditoriaEstados(EntAuditoriaEstadosGestionRequest pFilter, StreamedServiceUserToken userToken);
        
        /// <summary>
        /// Combines a PDF-style byte array result with a ValidationFaultException declaration, so
        /// an invalid filter can be rejected with a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        byte[] GetFichaResumenInformePosesorioSVH(EntGestionRequest pFilterGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Receives an uploaded file as raw bytes and returns EntActualizacionCierrePromocionModel
        /// items. That is the same type UpdateGestionesCierrePromocion accepts, so a client can
        /// review this list and send it back to be applied.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntActualizacionCierrePromocionModel> GetDatosCierrePromocion(byte[] pFichero, long pCodigoProcedencia, long pCodigoServicio, bool pValoracion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns void, so when the call completes without a fault that is its only signal of
        /// success. Because no result is returned, the client cannot tell from the reply how many
        /// items were applied.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        void UpdateGestionesCierrePromocion(List<EntActualizacionCierrePromocionModel> pDatosActualizar, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the same twelve flags, in the same order, as GetWithSubItems but returns a Stream
        /// instead of a list. A change to the flags in one operation should be mirrored in the
        /// other and in both Begin variants.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetListItemWithSubItems(EntGestionRequest oGrupoServicioProcedencia, bool pLoadGestionInforme,
                                        bool pLoadGestionVisita, bool pLoadGestionParametros, bool pLoadGrupoServicioProcedencia,
                                        bool pLoadGestionSeguimiento, bool pLoadTareas, bool pLoadDeudores,
                                        bool pLoadGestionFinca, bool pLoadChequesEfectivo, bool pLoadMotivosValoracion,
                                        bool pLoadValoracionContacto, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes only pValues, so whatever source and target data are needed must travel inside
        /// that one request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long DuplicarGestion(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// pTipoReplica is a free string, so the contract itself puts no limit on which values may
        /// be sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long ReplicarGestion(EntGestionRequest pValues, string pTipoReplica, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long CrearGestionInformeAsistenciaLanzamiento(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// idGSP is passed separately from pValues as a plain int. Callers must supply it even when
        /// pValues already carries related identifiers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long AddDatosGestion(EntGestionRequest pValues, int idGSP, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntListadoDocumentacionPosesionesModel> GetListadoDocumentacionPosesiones(EntListadoDocumentacionPosesionesRequest pListadoDocumentacionPosesiones, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntListadoInformeProveedoresPosesionesModel> GetListadoInformeProveedoresPosesiones(EntListadoInformeProveedoresPosesionesRequest pListadoInformeProveedoresPosesiones, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns void, so as with UpdateGestionesCierrePromocion, completing without a fault is
        /// the caller's only confirmation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void SolicitarNS(EntGestionRequest gestionSolicitar, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes an uploaded file plus three int codes and returns EntVolcadoNSVerificacionModel
        /// items. The int codes here differ from the long codes that GetDatosCierrePromocion uses
        /// for its procedencia and servicio parameters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntVolcadoNSVerificacionModel> CrearInmueblesGestionesDORNETEC(byte[] pFichero, int pCodigoProcedencia, int pCodigoServicio, int pCodigoRemesa, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns a string built from a list of models, so the check result reaches the caller as
        /// text rather than as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        string ComprobarDatosObligatoriosDORNETEC(List<EntGestionModel> gestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Exports the supplied models as a byte array, just as CrearExcelExportacion does, but
        /// through a separate operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] CrearExcelDORNETEC(List<EntGestionModel> pListaGestiones, StreamedServiceUserToken userToken);
        #region Operaciones Asíncronas

        #region Add

        /// <summary>
        /// AsyncPattern tells WCF to pair this Begin method with the EndAdd that follows, by name,
        /// as one operation named Add. The End method carries no OperationContract and must keep
        /// the same result type as the synchronous Add. The Begin methods declare no FaultContract
        /// attributes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGestionRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        /// <summary>
        /// Final de la llamada asíncrona.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion Add

        #region Update

        /// <summary>
        /// callback and state come after the operation parameters, as the asynchronous pattern
        /// requires. The client gets the result by passing the returned IAsyncResult to EndUpdate.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestionRequest pValues, EntGestionRequest pFilter, StreamedServiceUserToken userToken,
                                 AsyncCallback callback, object state);

        /// <summary>
        /// Must return long, the same as the synchronous Update, since both describe the same
        /// operation.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        #endregion Update

        #region Get

        /// <summary>
        /// Pairs with EndGet, and its result type matches the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntGestionModel> EndGet(IAsyncResult asyncResult);

        #endregion Get

        #region GetWithSubItems

        /// <summary>
        /// Repeats all twelve flags of GetWithSubItems, in the same order, before callback and
        /// state. A mismatch between this list and the synchronous one would describe two different
        /// operations.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGestionRequest oGrupoServicioProcedencia, bool pLoadGestionInforme,
                                          bool pLoadGestionVisita, bool pLoadGestionParametros,
                                          bool pLoadGrupoServicioProcedencia, bool pLoadGestionSeguimiento, bool pLoadTareas,
                                          bool pLoadDeudores, bool pLoadGestionFinca, bool pLoadChequesEfectivo, bool pLoadMotivosValoracion, bool pLoadValoracionContacto, 
                                          StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntGestionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion GetWithSubItems

        #region Get

        /// <summary>
        /// Pairs with EndGetItem, whose Stream result must be read and closed by the caller just
        /// like the synchronous GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        Stream EndGetItem(IAsyncResult asyncResult);

        #endregion Get

        #region Delete

        /// <summary>
        /// Pairs with EndDelete, which returns the same long as the synchronous Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        #endregion Delete
        
        #region ListadoAuditoriaEstados

        /// <summary>
        /// Takes the dedicated EntAuditoriaEstadosGestionRequest filter, not EntGestionRequest,
        /// matching the synchronous ListadoAuditoriaEstados.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginListadoAuditoriaEstados(EntAuditoriaEstadosGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntGestionModel> EndListadoAuditoriaEstados(IAsyncResult asyncResult);

        #endregion ListadoAuditoriaEstados

        #region ObtenerDatosParaCierrePromocion

        /// <summary>
        /// Carries the full file bytes in the Begin call, so the upload is sent before the callback
        /// fires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDatosCierrePromocion(byte[] pFichero, long pCodigoProcedencia, long pCodigoServicio, bool pValoracion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntActualizacionCierrePromocionModel> EndGetDatosCierrePromocion(IAsyncResult asyncResult);

        #endregion

        #region ActualizarGestionesCierrePromocion

        /// <summary>
        /// EndUpdateGestionesCierrePromocion returns void, so calling it only completes the
        /// operation and surfaces any fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateGestionesCierrePromocion(List<EntActualizacionCierrePromocionModel> pDatosActualizar, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        void EndUpdateGestionesCierrePromocion(IAsyncResult asyncResult);

        #endregion

        #region GetListWithSubItems

        /// <summary>
        /// The asynchronous form of GetListItemWithSubItems, with the parameters on separate lines
        /// but in the same order as the synchronous declaration.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(
            EntGestionRequest oGrupoServicioProcedencia,
            bool pLoadGestionInforme,
            bool pLoadGestionVisita,
            bool pLoadGestionParametros,
            bool pLoadGrupoServicioProcedencia,
            bool pLoadGestionSeguimiento,
            bool pLoadTareas,
            bool pLoadDeudores,
            bool pLoadGestionFinca,
            bool pLoadChequesEfectivo,
            bool pLoadMotivosValoracion,
            bool pLoadValoracionContacto,
            StreamedServiceUserToken userToken,
            AsyncCallback callback,
            object state);

        Stream EndGetListItemWithSubItems(IAsyncResult asyncResult);

        #endregion

        #region GetListadoDocumentacionPosesiones

        /// <summary>
        /// This pair, and the next one, take their request types as pFilter, while the synchronous
        /// forms name them differently. Parameter names become message part names, so the sync and
        /// async declarations do not match by name here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoDocumentacionPosesiones(EntListadoDocumentacionPosesionesRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntListadoDocumentacionPosesionesModel> EndGetListadoDocumentacionPosesiones(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndGetListadoInformeProveedoresPosesiones and returns the same model list as
        /// the synchronous GetListadoInformeProveedoresPosesiones.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListadoInformeProveedoresPosesiones(EntListadoInformeProveedoresPosesionesRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntListadoInformeProveedoresPosesionesModel> EndGetListadoInformeProveedoresPosesiones(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
