using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Soa;
using Shared.BusinessLogic.Soa.Import;
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Soa
{
    /// <summary>
    /// WCF contract for cadastral change requests. Operations that change data or validate batches
    /// also declare ValidationFaultException. Pure reads declare only the generic, permission and
    /// timeout faults. Clients should catch FaultException of those detail types.
    /// </summary>
    [ServiceContract]
    public interface IServiceAlteracionCatastral
    {
        #region Metodos CRUD
        /// <summary>
        /// Crea una entidad en la capa de persistencia
        /// </summary>
        /// <param name="pValues">entidad a persistir</param>
        /// <returns>Code que identifica el registro insertado</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntAlteracionCatastralRequest pValues);
        /// <summary>
        /// Actualiza la entidad coincidente con el filtro en la capa de persistencia.
        /// </summary>
        /// <param name="pValues">entidad que contiene los nuevos valores del registro</param>
        /// <param name="pFilter">entidad filtro que identifica la entidad a actualizar
        /// mediante los campos informados</param>
        /// <returns>Cantidad de registros actualizados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntAlteracionCatastralRequest pValues, EntAlteracionCatastralRequest pFilter);
        /// <summary>
        /// Lee las entidades coincidentes con el filtro informado en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a leer
        /// mediante los campos informados</param>
        /// <returns>Listado con los objetos que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAlteracionCatastralModel> Get(EntAlteracionCatastralRequest pFilter);
        /// <summary>
        /// Lee la entidad coincidente con el filtro informado en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a leer
        /// mediante los campos informados</param>
        /// <returns>Entidad que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntAlteracionCatastralRequest GetItem(EntAlteracionCatastralRequest pFilter);
        /// <summary>
        /// Lee las entidades comprendidas entre las fechas informadas en la capa de persistencia
        /// </summary>
        /// <param name="dateFrom">fecha inicial del rango</param>
        /// <param name="dateTo">fecha final del rango</param>
        /// <returns>Listado con los objetos que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAlteracionCatastralModel> GetRange(DateTime dateFrom, DateTime dateTo);
        /// <summary>
        /// Elimina la entidad coincidente con el filtro en la capa de persistencia
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a eliminar
        /// mediante los campos informados</param>
        /// <returns>Cantidad de registros eliminados</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntAlteracionCatastralRequest pFilter);
        #endregion

        #region Metodos Personalizados
        /// <summary>
        /// Lee las entidades coincidentes con el filtro informado en la capa de persistencia con informacion de sus subentidades.
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica la entidad a leer
        /// mediante los campos informados</param>
        /// <returns>Listado con los objetos que ha leido de la capa de persistencia</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAlteracionCatastralModel> GetWithSubItems(EntAlteracionCatastralRequest pFilter, bool pLoadReferenciasCatastrales);
        /// <summary>
        /// Validación lote seleccion SP
        /// </summary>
        /// <param name="pLote">lote de importacion a validar</param>
        /// <returns>lote con datos de validacion</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        EntImportLoteAlteracionCatastralModel ValidarImportacionLote(EntImportLoteAlteracionCatastralModel pLote);
        /// <summary>
        /// Generar Solicitud lotes validados
        /// </summary>
        /// <param name="pFilter">entidad filtro que identifica las alteraciones</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        void GenerarSolicitud(EntAlteracionCatastralRequest pFilter);
        /// <summary>
        /// Procesa la respuesta de SOA.
        /// </summary>
        /// <param name="idAlteracion">identificador alteracion catastral.</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ProcesarRespuesta(int idAlteracion);
        /// <summary>
        /// Procesa el error en respuesta de SOA.
        /// </summary>
        /// <param name="idAlteracion">identificador alteracion catastral.</param>
        /// <returns>El valor de retorno es true si el error se debe reintentar, false si no se debe reintentar.</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool ProcesarError(int idAlteracion, bool reintento);
        /// <summary>
        /// Crea la alteracion en la base de datos del lote seleccionado 
        /// </summary>
        /// <param name="pLote">lote con datos de la alteracion</param>
        /// <returns>lote con datos de la alteracion base datos</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        EntImportLoteAlteracionCatastralModel AddFromLote(EntImportLoteAlteracionCatastralModel pLote);
        /// <summary>
        /// Recupera los expedientes adjuntos
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<GenericFileModel> GetFilesJustificantes(int pIdAlteracion);
        /// <summary>
        /// Recupera los expedientes adjuntos
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<GenericFileModel> GetFilesResolucion(int pIdAlteracion);
        /// <summary>
        /// Validación lote seleccion SP
        /// </summary>
        /// <param name="pLote">lote de referencias catastrales a validar</param>
        /// <returns>lote con datos de validacion</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        EntLoteValidacionRCModel ValidarExcelRC(EntLoteValidacionRCModel pLote);
        /// <summary>
        /// Crea una factura
        /// </summary>
        /// <returns>factura generada</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        BusinessLogic.Gen.EntFacturaModel CrearFactura(int IdUnidadOperativa, int IdSujetoPasivo, int IdDelegacion,int IdProvincia,DateTime Fecha, List<int> idsAlteraciones);

        #endregion

        #region Async Methods
        #region Crud
        /// <summary>
        /// Async view of Add. The Begin/End pair and the synchronous Add share one operation.
        /// Parameter lists before callback and state must stay the same.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAlteracionCatastralRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the identifier of the inserted record, as the synchronous Add does.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Values come first and the filter second, mirroring the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAlteracionCatastralRequest pValues, EntAlteracionCatastralRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records updated.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAlteracionCatastralRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous Get.
        /// </summary>
        List<EntAlteracionCatastralModel> EndGet(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of GetItem. It returns the request type, not the model type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAlteracionCatastralRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Return type must match the synchronous GetItem.
        /// </summary>
        EntAlteracionCatastralRequest EndGetItem(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAlteracionCatastralRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of records deleted.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        
        #region Personalized
        /// <summary>
        /// pLoadReferenciasCatastrales decides whether each change request comes back with its
        /// reference records. It stays in the same position as in the synchronous method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntAlteracionCatastralRequest pFilter, bool pLoadReferenciasCatastrales, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous GetWithSubItems.
        /// </summary>
        List<EntAlteracionCatastralModel> EndGetWithSubItems(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of batch validation. The same batch object comes back carrying the validation
        /// results, so callers should read results from the returned instance, not from the one
        /// they sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginValidarImportacionLote(EntImportLoteAlteracionCatastralModel pLote, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the validated batch.
        /// </summary>
        EntImportLoteAlteracionCatastralModel EndValidarImportacionLote(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of the reference-record sheet validation. The result comes back on the
        /// returned batch.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginValidarExcelRC(EntLoteValidacionRCModel pLote, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the validated batch.
        /// </summary>
        EntLoteValidacionRCModel EndValidarExcelRC(IAsyncResult asyncResult);
        /// <summary>
        /// The argument order must match CrearFactura exactly: operating unit, taxpayer,
        /// delegation, province, date, then the ids. Swapping the int parameters would still
        /// compile but pass wrong values.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearFactura(int IdUnidadOperativa, int IdSujetoPasivo, int IdDelegacion, int IdProvincia, DateTime Fecha, List<int> idsAlteraciones, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the invoice model from the BusinessLogic.Gen namespace, the same type as the
        /// synchronous CrearFactura.
        /// </summary>
        BusinessLogic.Gen.EntFacturaModel EndCrearFactura(IAsyncResult asyncResult);
        /// <summary>
        /// Async view of GetRange. It has no sub-item flag, unlike the zone contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Element type must match the synchronous GetRange.
        /// </summary>
        List<EntAlteracionCatastralModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
