/*
 * Declares the WCF contract for the Pago operations. These cover CRUD, a condensed add, loads that
 * include sub-objects, reading and importing payment receipts from raw file bytes, and
 * single-payment actions: FirmarMovimientoPago, IncidentarPago, AnularPago, MarcarPagoUrgente and
 * RegenerarFicheroSEPA. Each synchronous method lists the typed faults a client can catch. Every
 * operation except BuscarPagoGENAsistente also has an AsyncPattern Begin/End pair that maps to the
 * same operation name. All the receipt operations use the same list element type, so a list
 * returned by reading or searching can be passed back unchanged to the insert or update
 * operations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Gen;
using Shared.Tipos.GEN;
using Shared.BusinessLogic.Gen.Common;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Gen
{
    /// <summary>
    /// Changing a method name, its parameters or its FaultContract types changes the published
    /// contract, so clients generated from it have to be regenerated to match.
    /// </summary>
    [ServiceContract]
    public interface IServicePago
    {
        #region Métodos síncronos

        #region CRUD

        /// <summary>
        /// Only the fault types listed here reach a client as typed FaultException&lt;T&gt; that it
        /// can catch by type. Any other exception arrives as a general fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntPagoRequest pValues);

        /// <summary>
        /// Takes two request objects of the same type, values first and filter second. What the
        /// Int64 result counts is decided by the service implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntPagoRequest pValues, EntPagoRequest pFilter);

        /// <summary>
        /// Reads declare no ValidationFaultException, unlike Add, Update and Delete, so a caller of
        /// Get has no typed validation fault to catch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPagoModel> Get(EntPagoRequest pFilter);

        /// <summary>
        /// Returns EntPagoRequest rather than the EntPagoModel that Get returns, so Get and GetItem
        /// give different types for the same filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntPagoRequest GetItem(EntPagoRequest pFilter);

        /// <summary>
        /// Takes only a filter. Like the other write operations, it can raise
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntPagoRequest pFilter);

        #endregion
        /// <summary>
        /// Takes EntPagoResumidoModel instead of EntPagoRequest and returns an
        /// EntRespuestaPagoModel instead of an Int64, so this add hands back a structured result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntRespuestaPagoModel AddResumido(EntPagoResumidoModel pValues);

        /// <summary>
        /// Get con sub objetos
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPagoModel> GetWithSubItems(EntPagoRequest pFilter, Boolean pLoadHistorico);
               
     

        /// <summary>
        /// pDatos carries the whole file as one byte array inside a single message, so the
        /// binding's message size and array length quotas limit how large a file can be read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportJustificanteCartaPagoModel> LeerJustificantesPago(byte[] pDatos, TipoEntidadPago tpEntidadPago);

        /// <summary>
        /// Takes the same bytes and TipoEntidadPago as LeerJustificantesPago, plus a TipoCarga and
        /// the search values referencia, importe, conceptoIdentificacion, emisora and organismo.
        /// This is the one operation in the contract without a Begin/End pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportJustificanteCartaPagoModel> BuscarPagoGENAsistente(byte[] pDatos, TipoEntidadPago tpEntidadPago, TipoCarga tipoCarga, string referencia, decimal importe, string conceptoIdentificacion, string emisora, string organismo);
        
        /// <summary>
        /// Combines one receipt with the original file bytes. The returned list has the element
        /// type that ActualizarPagosErroneos accepts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportJustificanteCartaPagoModel> GetPagosErroneos(EntImportJustificanteCartaPagoModel pJustificante, byte[] pFichero, TipoEntidadPago tpEntidadPago);

        /// <summary>
        /// Sends the whole list in one call and returns a single Boolean, so the result describes
        /// the batch, not each receipt. Validation problems come back as ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]        
        Boolean InsertarJustificantesPago(List<EntImportJustificanteCartaPagoModel> pListaJustificantesImportar);

        /// <summary>
        /// Has the same list-in, Boolean-out shape as InsertarJustificantesPago, with the element
        /// type that GetPagosErroneos returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Boolean ActualizarPagosErroneos(List<EntImportJustificanteCartaPagoModel> pListaJustificantesActualizar);

        /// <summary>
        /// Takes a full EntPagoRequest, the same input type as Add, and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 FirmarMovimientoPago(EntPagoRequest pValues);

        /// <summary>
        /// Unlike GetWithSubItems, it returns EntPagoRequest items, the type GetItem returns,
        /// instead of EntPagoModel. pLoadHistorico is passed the same way.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPagoRequest> GetListItemWithSubItems(EntPagoRequest pFilter, Boolean pLoadHistorico);

        /// <summary>
        /// Incidentar un pago
        /// </summary>
        /// <param name="pTipoAccionMovimiento">0-Incidencias, 1- Errores</param>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 IncidentarPago(EntPagoRequest pPago, String pMotivoError, TipoAccionMovimiento? pTipoAccionMovimiento);


        /// <summary>
        /// Anular un pago
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Boolean AnularPago(int pIdPago, int? pIdUsuario = null);


        /// <summary>
        /// Marcar un pago como Urgente
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Boolean MarcarPagoUrgente(int pIdPago, int? pIdUsuario = null);

        /// <summary>
        /// Regenerar Fichero SEPA de un pago
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Boolean RegenerarFicheroSEPA(EntPagoRequest pValues);

        #endregion

        #region Métodos asíncronos

        #region CRUD

        /// <summary>
        /// WCF drops the Begin prefix from an AsyncPattern method, so BeginAdd maps to the same Add
        /// operation and clients see a single operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPagoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract. WCF pairs each one with its Begin method by
        /// name, so renaming only one half of a pair stops the contract from loading.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPagoRequest pValues, EntPagoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The Begin forms keep the synchronous parameters in the same order and append
        /// AsyncCallback and state. Reordering the parameters here without doing the same in the
        /// synchronous method breaks the match between the two forms.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPagoRequest pFilter, AsyncCallback callback, object state);
        List<EntPagoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPagoRequest pFilter, AsyncCallback callback, object state);
        EntPagoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPagoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        /// <summary>
        /// Because the operation names match, BeginAddResumido and EndAddResumido call the same
        /// service operation as AddResumido and return the same EntRespuestaPagoModel.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddResumido(EntPagoResumidoModel pValues, AsyncCallback callback, object state);
        EntRespuestaPagoModel EndAddResumido(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntPagoRequest pFilter, Boolean pLoadHistorico, AsyncCallback callback, object state);
        List<EntPagoModel> EndGetWithSubItems(IAsyncResult asyncResult);


        /// <summary>
        /// The file bytes are still sent whole in one message, so the async form frees the calling
        /// thread but does not change the size limits that apply to pDatos.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerJustificantesPago(byte[] pDatos, TipoEntidadPago tpEntidadPago, AsyncCallback callback, object state);
        List<EntImportJustificanteCartaPagoModel> EndLeerJustificantesPago(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPagosErroneos(EntImportJustificanteCartaPagoModel pJustificante, byte[] pFichero, TipoEntidadPago tpEntidadPago, AsyncCallback callback, object state);
        List<EntImportJustificanteCartaPagoModel> EndGetPagosErroneos(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInsertarJustificantesPago(List<EntImportJustificanteCartaPagoModel> pListaJustificantesImportar, AsyncCallback callback, object state);
        Boolean EndInsertarJustificantesPago(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarPagosErroneos(List<EntImportJustificanteCartaPagoModel> pListaJustificantesActualizar, AsyncCallback callback, object state);
        Boolean EndActualizarPagosErroneos(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginFirmarMovimientoPago(EntPagoRequest pValues, AsyncCallback callback, object state);
        Int64 EndFirmarMovimientoPago(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntPagoRequest pFilter, Boolean pLoadHistorico, AsyncCallback callback, object state);
        List<EntPagoRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Incidentar un pago
        /// </summary>
        /// <param name="pTipoAccionMovimiento">0-Incidencias, 1- Errores</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginIncidentarPago(EntPagoRequest pPago, String pMotivoError, TipoAccionMovimiento? pTipoAccionMovimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the Int64 of IncidentarPago. BeginIncidentarPago accepts a null
        /// TipoAccionMovimiento just as the synchronous form does.
        /// </summary>
        Int64 EndIncidentarPago(IAsyncResult asyncResult);


        /// <summary>
        /// Anular un pago
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAnularPago(int pIdPago, int? pIdUsuario, AsyncCallback callback, object state);
        /// <summary>
        /// BeginAnularPago gives no default for pIdUsuario, so async callers must pass it, even
        /// when the value is null. C# default values are filled in at the call site and are never
        /// carried in the message.
        /// </summary>
        Boolean EndAnularPago(IAsyncResult asyncResult);


        /// <summary>
        /// Marcar un pago como Urgente
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMarcarPagoUrgente(int pIdPago, int? pIdUsuario, AsyncCallback callback, object state);
        /// <summary>
        /// As with AnularPago, only the synchronous MarcarPagoUrgente defaults pIdUsuario to null.
        /// BeginMarcarPagoUrgente requires it to be passed.
        /// </summary>
        Boolean EndMarcarPagoUrgente(IAsyncResult asyncResult);

        /// <summary>
        /// Regenerar Fichero SEPA de un pago
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroSEPA(EntPagoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must be called with the IAsyncResult that BeginRegenerarFicheroSEPA returned, and it
        /// returns that operation's Boolean. A fault raised by the operation is thrown here.
        /// </summary>
        Boolean EndRegenerarFicheroSEPA(IAsyncResult asyncResult);

        #endregion

    }
}
