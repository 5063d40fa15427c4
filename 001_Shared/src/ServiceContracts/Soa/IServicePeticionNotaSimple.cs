/*
 * Declares a WCF service contract over simple-note request records. It has write calls that take
 * request objects and return a long, and reads that return model lists or a single request. It
 * also has calls that pick one next record, lot import calls, file retrieval and invoice creation.
 * Each synchronous operation lists the fault detail types it can return, and clients can catch
 * those as FaultException<T>. Most operations also appear as a Begin/End pair, which WCF matches
 * to the synchronous operation of the same name, so a client may use either form for one message
 * exchange.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Gen;
using Shared.BusinessLogic.Soa;
using Shared.BusinessLogic.Soa.Import;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServicePeticionNotaSimple
    {
        /// <summary>
        /// Only Add, Update, Delete, UpdateHonorarios, ValidarImportacionLote, AddFromLote and
        /// CrearFactura declare ValidationFaultException. The reads do not, so a caller of a read
        /// has no typed validation fault to catch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntPeticionNotaSimpleRequest pValues);

        /// <summary>
        /// pValues and pFilter share one request type, so the compiler cannot catch swapped
        /// arguments. Check the order at each call site.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntPeticionNotaSimpleRequest pValues, EntPeticionNotaSimpleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPeticionNotaSimpleModel> Get(EntPeticionNotaSimpleRequest pFilter);
        
        /// <summary>
        /// Returns the request type rather than the model list that Get returns, so its result can
        /// be passed straight into Update or Delete without conversion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPeticionNotaSimpleRequest GetItem(EntPeticionNotaSimpleRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntPeticionNotaSimpleRequest pFilter);

        /// <summary>
        /// Returns the same model list type as Get. The extra bool travels as its own message part,
        /// so it is part of the wire contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPeticionNotaSimpleModel> GetWithSubItems(EntPeticionNotaSimpleRequest pFilter, bool pLoadNotasSimples);

        /// <summary>
        /// Returns a single model rather than a list. pIdsExcluidos is serialized in full into
        /// every request message, so a long list enlarges each call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPeticionNotaSimpleModel GetNext(string pNombreProveedor, int pNumeroMaximoNotasDia, List<int> pIdsExcluidos);

        /// <summary>
        /// Takes no arguments and, like UpdateHonorarios, has no Begin/End pair, so clients of this
        /// contract can call it only in blocking form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntPeticionNotaSimpleModel GetNextHonorarios();

        /// <summary>
        /// Although it returns void, it is not marked one-way, so the call is still request-reply.
        /// The caller waits for completion and can receive the declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateHonorarios(string idFloti, bool aceptacion);
        
        /// <summary>
        /// Takes and returns the same lot model type as AddFromLote, so a lot returned here can be
        /// passed unchanged to that call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntImportLoteModel ValidarImportacionLote(EntImportLoteModel pLote);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntImportLoteModel AddFromLote(EntImportLoteModel pLote);

        /// <summary>
        /// Unlike the other reads in this contract, it takes a model rather than a request filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<GenericFileModel> GetFilesNotas(EntPeticionNotaSimpleModel pValues);

        /// <summary>
        /// The four ints, the DateTime and the id list are separate message parts. WCF names
        /// message parts after parameters, so renaming one, even just its casing, changes the wire
        /// contract for existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntFacturaModel CrearFactura(int IdUnidadOperativa, int IdSujetoPasivo, int IdDelegacion, int IdProvincia, System.DateTime Fecha, List<int> idsPeticion);

        #region ASYNC METHODS

        /// <summary>
        /// WCF pairs BeginX with EndX by name and with the synchronous X by operation name. The
        /// parameters before callback and state must match X's in number and type, and EndX must
        /// return X's type, or WCF rejects the contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntPeticionNotaSimpleRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract because WCF finds them through the Begin method.
        /// Each is called once with the IAsyncResult that Begin returned.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntPeticionNotaSimpleRequest pValues, EntPeticionNotaSimpleRequest pFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntPeticionNotaSimpleRequest pFilter, System.AsyncCallback callback, object state);

        List<EntPeticionNotaSimpleModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntPeticionNotaSimpleRequest pFilter, System.AsyncCallback callback, object state);

        EntPeticionNotaSimpleRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntPeticionNotaSimpleRequest pFilter, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntPeticionNotaSimpleRequest pFilter, bool pLoadNotasSimples, System.AsyncCallback callback, object state);

        List<EntPeticionNotaSimpleModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetNext(string pNombreProveedor, int pNumeroMaximoNotasDia, List<int> pIdsExcluidos, System.AsyncCallback callback, object state);

        EntPeticionNotaSimpleModel EndGetNext(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginValidarImportacionLote(EntImportLoteModel pLote, System.AsyncCallback callback, object state);

        EntImportLoteModel EndValidarImportacionLote(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAddFromLote(EntImportLoteModel pLote, System.AsyncCallback callback, object state);

        EntImportLoteModel EndAddFromLote(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetFilesNotas(EntPeticionNotaSimpleModel pValues, System.AsyncCallback callback, object state);

        List<GenericFileModel> EndGetFilesNotas(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCrearFactura(int IdUnidadOperativa, int IdSujetoPasivo, int IdDelegacion, int IdProvincia, System.DateTime Fecha, List<int> idsPeticion, System.AsyncCallback callback, object state);

        EntFacturaModel EndCrearFactura(System.IAsyncResult asyncResult);
        
        #endregion
    }
}
