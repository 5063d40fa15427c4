/*
 * Declares a WCF service contract whose operations take EntInmuebleRequest objects both as data
 * and as filters. Every operation except FillGastosIngresos also takes a StreamedServiceUserToken,
 * and each of those is declared twice: once synchronously and once as a Begin/End pair under
 * AsyncPattern, bound to the same operation name. Three flows pair a reading call with a writing
 * call through a shared list type: GetOperaciones with SincronizarOperaciones,
 * GetOperacionesBelrelix with SincronizarOperacionesBelrelix, and GetInmueblesActualizar with
 * AddSeguimientoInmueble. The synchronous declarations list the fault detail types a caller may
 * receive, while the Begin methods list none.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.Security;
using Shared.Tipos.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Only members carrying OperationContract become callable operations, so the End methods below
    /// stay plain interface members that WCF finds by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceInmueble
    {

        #region Methods

        #region Add

        /// <summary>
        /// pValues holds the new values and a long comes back; like the other writing calls it
        /// lists ValidationFaultException, which Get and GetItem do not. Each FaultContract lets a
        /// client catch FaultException&lt;T&gt; of that detail type instead of an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntInmuebleRequest pValues,
            StreamedServiceUserToken userToken);

        #endregion

        #region Update

        /// <summary>
        /// pValues carries the new field values and pFilter selects what they apply to; both are
        /// the same request type, so an object returned by GetItem can be passed back as pValues.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntInmuebleRequest pValues, EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken);

        #endregion

        #region Get

        /// <summary>
        /// Returns the Model type, not the Request type that Add, Update and GetItem use.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleModel> Get(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken);

        #endregion

        #region Get With Subitems

        /// <summary>
        /// Six flags, each choosing whether one related set is loaded into the results along with
        /// the rows that pFilter matches.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntInmuebleModel> GetWithSubItems(EntInmuebleRequest pFilter,
            bool pLoadGestionInmueble,
            bool pLoadInmuebleSeguimiento, bool pLoadComunidadAdicional,
            bool pLoadInmuebleLlaves,
            bool pLoadPropietarios, bool pLoadDeudores,
            StreamedServiceUserToken userToken);

        /// <summary>
        /// Unlike GetWithSubItems it returns the Request type and takes nine flags, three of them
        /// (GestionFactura, FacturaProveedor, Documentacion) absent there. All flags are bool, so a
        /// swapped argument still compiles; keep their order in mind when calling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleRequest> GetListItemWithSubItems(EntInmuebleRequest pFilter,
            bool pLoadGestionInmueble, bool pLoadGestionFactura,
            bool pLoadFacturaProveedor, bool pLoadDocumentacion,
            bool pLoadInmuebleSeguimiento, bool pLoadComunidadAdicional,
            bool pLoadInmuebleLlaves,
            bool pLoadPropietarios, bool pLoadDeudores,
            StreamedServiceUserToken userToken);

        #endregion

        #region Get Item

        /// <summary>
        /// Returns one EntInmuebleRequest, the same type Update and Delete accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntInmuebleRequest GetItem(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken);
        #endregion

        #region Delete

        /// <summary>
        /// Removes what pFilter selects and returns a long; a rejected delete can arrive as a
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken);

        #endregion

        #region Get Operaciones Externos

        /// <summary>
        /// pExcel holds raw file bytes interpreted according to pTipoFicheroExcel; the result type
        /// is exactly what SincronizarOperaciones accepts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntInmuebleImportModel> GetOperaciones(byte[] pExcel,
            TipoFicheroImportarOperaciones pTipoFicheroExcel,
            StreamedServiceUserToken userToken);

        #endregion

        #region Sincronizar operaciones

        /// <summary>
        /// Takes a list of the type GetOperaciones returns, plus the same file-type enum
        /// GetOperaciones takes. It is the only operation here that also lists
        /// UndefinedDataFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UndefinedDataFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void SincronizarOperaciones(List<EntInmuebleImportModel> pListOperaciones,
            TipoFicheroImportarOperaciones pTipoFicheroExcel,
            StreamedServiceUserToken userToken);

        #endregion

        #region Crear el excel para los exportadores

        /// <summary>
        /// Builds a file from a ready EntInmuebleModel list, such as one returned by Get, and
        /// returns its bytes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] CrearExcelExportacion(List<EntInmuebleModel> pListOperaciones,
            StreamedServiceUserToken userToken);

        /// <summary>
        /// Unlike CrearExcelExportacion it takes a filter instead of a list, so the rows are
        /// selected inside the service before the bytes are produced.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] CrearExcelInmueblesMisaVio(EntInmuebleRequest pListaOperacionesFilter,
            StreamedServiceUserToken userToken);

        #endregion

        #region Get Operaciones Belrelix

        /// <summary>
        /// Takes raw file bytes; unlike GetOperaciones it takes no file-type enum and lists
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntFicheroActivosModel> GetOperacionesBelrelix(byte[] pFichero,
            StreamedServiceUserToken userToken);

        #endregion

        #region Sincronizar operaciones

        /// <summary>
        /// Saves the list that GetOperacionesBelrelix returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void SincronizarOperacionesBelrelix(List<EntFicheroActivosModel> pListOperaciones,
            StreamedServiceUserToken userToken);

        #endregion

        /// <summary>
        /// Returns EntActualizacionInmuebleModel entries, the list type AddSeguimientoInmueble
        /// consumes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntActualizacionInmuebleModel> GetInmueblesActualizar(EntActualizacionInmuebleRequest pFilter,
            StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes a single text and a single date alongside the whole list, not one pair per entry.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void AddSeguimientoInmueble(List<EntActualizacionInmuebleModel> pListInmueblesActualizar,
            String pSeguimiento,
            DateTime pFechaSeguimiento,
            StreamedServiceUserToken userToken);

        #endregion

        #region Opeartion FillGastosIngresos

        /// <summary>
        /// The only operation here without a StreamedServiceUserToken and without a Begin/End twin.
        /// It takes and returns an EntInmuebleRequest; since WCF serializes the argument, callers
        /// must use the returned object, as changes made by the service to its copy do not reach
        /// the caller's instance.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        EntInmuebleRequest FillGastosIngresos(EntInmuebleRequest inmueble);

        #endregion

        #region Asynchronous

        #region Add
        
        /// <summary>
        /// AsyncPattern makes WCF treat BeginAdd and EndAdd as the operation Add, the same one as
        /// the synchronous Add, so their parameters must match in number and type. callback runs on
        /// completion and state comes back as AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntInmuebleRequest pValues,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the same long Add would; faults surface
        /// when this is called.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Same inputs as Update, followed by the callback and state that every Begin method takes
        /// last.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntInmuebleRequest pValues, EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginUpdate.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Get

      
        /// <summary>
        /// Filter and token keep the order of the synchronous Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same list type as Get.
        /// </summary>
        List<EntInmuebleModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region Get With Subitems
        
        /// <summary>
        /// The six flags keep the order of GetWithSubItems; adding a flag to one without the other
        /// breaks the sync/async match WCF requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntInmuebleRequest pFilter,
            bool pLoadGestionInmueble,
            bool pLoadInmuebleSeguimiento, bool pLoadComunidadAdicional,
            bool pLoadInmuebleLlaves,
            bool pLoadPropietarios, bool pLoadDeudores,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same list type as GetWithSubItems.
        /// </summary>
        List<EntInmuebleModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Nine flags, in the same order as GetListItemWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]   
        IAsyncResult BeginGetListItemWithSubItems(EntInmuebleRequest pFilter,
            bool pLoadGestionInmueble, bool pLoadGestionFactura,
            bool pLoadFacturaProveedor, bool pLoadDocumentacion,
            bool pLoadInmuebleSeguimiento, bool pLoadComunidadAdicional,
            bool pLoadInmuebleLlaves,
            bool pLoadPropietarios, bool pLoadDeudores,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Yields EntInmuebleRequest items, like the synchronous version.
        /// </summary>
        List<EntInmuebleRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        #endregion

        #region Get Item
        
        /// <summary>
        /// Async form of GetItem, taking the same filter and token.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the single item for the IAsyncResult from BeginGetItem.
        /// </summary>
        EntInmuebleRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region Delete
        
        /// <summary>
        /// Async form of Delete with the same inputs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntInmuebleRequest pFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same long as the synchronous Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region Get Operaciones Externos
        
        /// <summary>
        /// Keeps the file bytes and file-type enum in the order of GetOperaciones.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetOperaciones(byte[] pExcel,
            TipoFicheroImportarOperaciones pTipoFicheroExcel,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Its result feeds BeginSincronizarOperaciones or SincronizarOperaciones.
        /// </summary>
        List<EntInmuebleImportModel> EndGetOperaciones(IAsyncResult asyncResult);

        #endregion

        #region Sincronizar operaciones
       
        /// <summary>
        /// Async form of SincronizarOperaciones with the same inputs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSincronizarOperaciones(List<EntInmuebleImportModel> pListOperaciones,
            TipoFicheroImportarOperaciones pTipoFicheroExcel,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns nothing, but must still be called to complete the call and receive any fault.
        /// </summary>
        void EndSincronizarOperaciones(IAsyncResult asyncResult);

        #endregion

        #region Crear el excel para los exportadores
       
        /// <summary>
        /// Async form of CrearExcelExportacion.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExcelExportacion(List<EntInmuebleModel> pListOperaciones,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the produced file bytes.
        /// </summary>
        byte[] EndCrearExcelExportacion(IAsyncResult asyncResult);

        /// <summary>
        /// Async twin of CrearExcelInmueblesMisaVio.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExcelInmueblesMisaVio(EntInmuebleRequest pListaOperacionesFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same bytes as the synchronous call.
        /// </summary>
        byte[] EndCrearExcelInmueblesMisaVio(IAsyncResult asyncResult);

        #endregion

        #region Get Operaciones Belrelix
        
        /// <summary>
        /// Async twin of GetOperacionesBelrelix.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetOperacionesBelrelix(byte[] pFichero,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Must return the same type as the sync GetOperacionesBelrelix.
        /// </summary>
        List<EntFicheroActivosModel> EndGetOperacionesBelrelix(IAsyncResult asyncResult);

        #endregion

        #region Sincronizar operaciones

        
        /// <summary>
        /// Async twin of SincronizarOperacionesBelrelix.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSincronizarOperacionesBelrelix(List<EntFicheroActivosModel> pListOperaciones,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns nothing, but calling it completes the call and surfaces any fault.
        /// </summary>
        void EndSincronizarOperacionesBelrelix(IAsyncResult asyncResult);

        #endregion

        /// <summary>
        /// Async form of GetInmueblesActualizar.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetInmueblesActualizar(EntActualizacionInmuebleRequest pFilter,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Its list can be passed on to AddSeguimientoInmueble or its Begin form.
        /// </summary>
        List<EntActualizacionInmuebleModel> EndGetInmueblesActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// Text and date keep the order of the synchronous AddSeguimientoInmueble.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddSeguimientoInmueble(List<EntActualizacionInmuebleModel> pListInmueblesActualizar,
            String pSeguimiento,
            DateTime pFechaSeguimiento,
            StreamedServiceUserToken userToken,
            AsyncCallback callback, object state);

        /// <summary>
        /// Returns nothing; call it to finish the operation and receive any fault.
        /// </summary>
        void EndAddSeguimientoInmueble(IAsyncResult asyncResult);

        #endregion
    }
}
