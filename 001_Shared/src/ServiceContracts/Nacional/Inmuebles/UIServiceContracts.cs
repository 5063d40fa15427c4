/*
 * Declares WCF service contracts for five services, each with add, update, get, get-item and
 * delete operations over its own request type, and extra operations on some. Most operations come
 * in two forms: a synchronous method and a Begin/End pair marked AsyncPattern, which WCF maps to
 * the same operation name, so a client may call either one. Synchronous operations list the typed
 * faults they may raise, and read operations never list ValidationFaultException. Only the
 * community contract passes a StreamedServiceUserToken and returns Stream from its reads; the
 * other four take no token and return typed lists or single request objects.
 */
#region Using
using System.ServiceModel;
using System;
using System.Collections.Generic;
using System.IO;
using Shared.ServiceContracts;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;
#endregion
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Community contract. All of its operations except FillGastosIngresos take a
    /// StreamedServiceUserToken as their last business argument. Its read operations return a raw
    /// Stream instead of model lists, so callers must read and close the stream themselves.
    /// </summary>
    [ServiceContract]
    public interface IServiceComunidad
    {
        #region CRUD
        #region Generic CRUD

        /// <summary>
        /// Adding can fail with any of the four declared faults; the validation fault is listed
        /// here because write operations take input that can be rejected, unlike the reads further
        /// down.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntComunidadRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Both arguments have the same request type, so the compiler will not catch swapped
        /// arguments; pValues comes first and pFilter second, and the Begin form keeps that order.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntComunidadRequest pValues, EntComunidadRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// The result is a Stream, not a typed list, so the caller must read and close it itself.
        /// No ValidationFaultException is declared, so clients get typed faults here only for
        /// permission, generic and timeout failures.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Stream Get(EntComunidadRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Each of the six booleans is a separate positional flag for one related collection named
        /// in its parameter. BeginGetWithSubItems repeats them in the same order, so adding or
        /// reordering a flag means changing both signatures.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Stream GetWithSubItems(EntComunidadRequest pFilter, bool pLoadGestion, bool pLoadInmuebles, bool pLoadFacturasGestion, bool pLoadFacturasProveedor, bool pLoadSeguimiento, bool pLoadCuentas, StreamedServiceUserToken userToken);

        /// <summary>
        /// Same inputs and return type as Get: a filter and a token in, a Stream out. The two
        /// differ only in operation name at this level.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Stream GetItem(EntComunidadRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Delete declares the validation fault as well as the three read faults, like Add and
        /// Update.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntComunidadRequest pFilter, StreamedServiceUserToken userToken);

        #endregion
        #region Add,Update false Business

        /// <summary>
        /// It returns void but is not marked IsOneWay, so WCF still treats it as request-reply: the
        /// client waits for completion, and declared faults reach it. A null or empty list is not
        /// excluded by the contract itself.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void EnviarMailReclamacionDocumentacion(List<string> listaRemitentes, StreamedServiceUserToken userToken);
        #endregion
        #endregion CRUD
        #region General Methods
        /// <summary>
        /// Unlike the other community operations, this one takes no user token and has no Begin/End
        /// form, so clients can only call it synchronously.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        Stream FillGastosIngresos(EntComunidadRequest pComunidad);
        #endregion General Methods

        #region Async methods

        /// <summary>
        /// WCF removes the "Begin" prefix to get the operation name, so this is the same "Add"
        /// operation as the synchronous method. The parameters before callback must match Add
        /// exactly, and callback and state are handed back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunidadRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// End methods carry no OperationContract; WCF pairs them with their Begin method by name.
        /// Call it once, with the IAsyncResult from BeginAdd, to get Add's long result or to have
        /// its fault rethrown.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same values-then-filter pair as Update, followed by the token and the async
        /// plumbing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunidadRequest pValues, EntComunidadRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same long as the synchronous Update once the call started by BeginUpdate
        /// completes.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Get. The Stream comes out of EndGet and must still be read and
        /// closed by the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunidadRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        Stream EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The six sub-item flags sit in the same order as in GetWithSubItems, before the token,
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntComunidadRequest pFilter, bool pLoadGestion, bool pLoadInmuebles, bool pLoadFacturasGestion, bool pLoadFacturasProveedor, bool pLoadSeguimiento, bool pLoadCuentas, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        /// <summary>
        /// Gives the same Stream the synchronous GetWithSubItems would return for the same flags.
        /// </summary>
        Stream EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetItem, with the same filter and token arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunidadRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        Stream EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete; EndDelete returns its long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntComunidadRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Starts the mail operation asynchronously. EndEnviarMailReclamacionDocumentacion returns
        /// nothing, but calling it is still how a fault from the service reaches the client.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEnviarMailReclamacionDocumentacion(List<string> listaRemitentes, StreamedServiceUserToken userToken, AsyncCallback callback, Object state);
        void EndEnviarMailReclamacionDocumentacion(IAsyncResult asyncResult);

        #endregion Async methods

    }

    /// <summary>
    /// Account contract: typed CRUD over EntComunidadCuentaRequest with no user token. Get returns
    /// model objects, while GetItem returns the request type itself.
    /// </summary>
    [ServiceContract]
    public interface IServiceComunidadCuenta
    {
        #region CRUD
        #region Generic CRUD

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntComunidadCuentaRequest oComunidadCuenta);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntComunidadCuentaRequest oComunidadCuentaValue, EntComunidadCuentaRequest oComunidadCuentaFilter);

        /// <summary>
        /// AsyncPattern = false is the default, so this marks a plain synchronous operation like
        /// the others. Attribute order has no effect.
        /// </summary>
        [OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunidadCuentaModel> Get(EntComunidadCuentaRequest oComunidadCuenta);

        /// <summary>
        /// Returns a single EntComunidadCuentaRequest, not an EntComunidadCuentaModel, so code that
        /// consumes Get results and GetItem results handles two different types.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntComunidadCuentaRequest GetItem(EntComunidadCuentaRequest oComunidadCuenta);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntComunidadCuentaRequest oComunidadCuenta);

        #endregion
        #region Async methods

        /// <summary>
        /// BeginAdd maps to the same "Add" operation; the request object is the only business
        /// argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunidadCuentaRequest oComunidadCuenta, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the value-then-filter order of the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunidadCuentaRequest oComunidadCuentaValue, EntComunidadCuentaRequest oComunidadCuentaFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunidadCuentaRequest oComunidadCuenta, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same model list the synchronous Get produces.
        /// </summary>
        List<EntComunidadCuentaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunidadCuentaRequest oComunidadCuenta, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the request type, matching the synchronous GetItem.
        /// </summary>
        EntComunidadCuentaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of Delete; pair it with EndDelete to get the long result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntComunidadCuentaRequest oComunidadCuenta, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion Async methods
        #endregion CRUD
    }

    /// <summary>
    /// Contract for automatic-opening configuration records. It follows the same shape as the
    /// account contract: typed requests and models, no token, and a Begin/End pair for each of the
    /// five CRUD operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceConfiguracionAperturaAutomatica
    {
        #region CRUD
        #region Generic CRUD

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica);

        /// <summary>
        /// Value and filter share one type, as in the other Update operations, so argument order is
        /// the only thing that tells them apart.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomaticaValue, EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomaticaFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntConfiguracionAperturaAutomaticaModel> Get(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica);

        /// <summary>
        /// Gives back the request type, not the model type that Get returns.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntConfiguracionAperturaAutomaticaRequest GetItem(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica);

        #endregion

        #region Async methods

        /// <summary>
        /// Begin/End pairs for this contract list no faults of their own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomaticaValue, EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomaticaFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica, AsyncCallback callback, Object state);
        List<EntConfiguracionAperturaAutomaticaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica, AsyncCallback callback, Object state);
        EntConfiguracionAperturaAutomaticaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConfiguracionAperturaAutomaticaRequest oConfiguracionAperturaAutomatica, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion Async methods
        #endregion CRUD
    }
    /// <summary>
    /// Supply-company contract. Besides the five CRUD operations, it adds GetWithSubItems with a
    /// single flag for related records.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpresaSuministro
    {
        #region CRUD

        #region Generic CRUD

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntEmpresaSuministroRequest pValues);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntEmpresaSuministroRequest pValues, EntEmpresaSuministroRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntEmpresaSuministroModel> Get(EntEmpresaSuministroRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntEmpresaSuministroRequest GetItem(EntEmpresaSuministroRequest pFilter);

        /// <summary>
        /// The one boolean decides whether the related collection named in the parameter is loaded
        /// into the returned models. Otherwise it takes the same filter as Get.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntEmpresaSuministroModel> GetWithSubItems(EntEmpresaSuministroRequest pFilter, bool pLoadOficinasSuministro);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntEmpresaSuministroRequest pFilter);
        #endregion

        #region Async methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpresaSuministroRequest pValues, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpresaSuministroRequest pValues, EntEmpresaSuministroRequest pFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpresaSuministroRequest pFilter, AsyncCallback callback, Object state);
        List<EntEmpresaSuministroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpresaSuministroRequest pFilter, AsyncCallback callback, Object state);
        EntEmpresaSuministroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The flag comes before callback and state, in the same position as in the synchronous
        /// GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntEmpresaSuministroRequest pFilter, bool pLoadOficinasSuministro, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same model list as the synchronous GetWithSubItems.
        /// </summary>
        List<EntEmpresaSuministroModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpresaSuministroRequest pFilter, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion Async methods

        #endregion CRUD
    }
    /// <summary>
    /// Order-dispatch contract, with the same five-operation shape and typed returns as the account
    /// and configuration contracts.
    /// </summary>
    [ServiceContract]
    public interface IServiceEnvioPedido
    {
        #region CRUD

        #region Generic CRUD

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntEnvioPedidoRequest oEnvioPedido);

        /// <summary>
        /// The new-values object comes first and the filter second, as in every Update in this
        /// file.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntEnvioPedidoRequest oEnvioPedidoValue, EntEnvioPedidoRequest oEnvioPedidoFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntEnvioPedidoModel> Get(EntEnvioPedidoRequest oEnvioPedido);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntEnvioPedidoRequest GetItem(EntEnvioPedidoRequest oEnvioPedido);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntEnvioPedidoRequest oEnvioPedido);
        #endregion
        #region Async methods

        /// <summary>
        /// Each Begin method here maps to the synchronous operation of the same base name, and each
        /// End method returns that operation's result type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEnvioPedidoRequest oEnvioPedido, AsyncCallback callback, Object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEnvioPedidoRequest oEnvioPedidoValue, EntEnvioPedidoRequest oEnvioPedidoFilter, AsyncCallback callback, Object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEnvioPedidoRequest oEnvioPedido, AsyncCallback callback, Object state);
        List<EntEnvioPedidoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEnvioPedidoRequest oEnvioPedido, AsyncCallback callback, Object state);
        EntEnvioPedidoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEnvioPedidoRequest oEnvioPedido, AsyncCallback callback, Object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion Async methods

        #endregion CRUD
    }

}
