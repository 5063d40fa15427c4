using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Interface ServiceGrupoDocumentos
    /// </summary>
    [ServiceContract]
    public interface IServiceGrupoDocumentos
    {
        /// <summary>
        /// Add declares the validation fault so clients can catch it as typed detail. A fault the
        /// service raises but this contract does not declare reaches the client only as a plain
        /// FaultException. Its synchronous and Begin/End forms share the operation name Add, so
        /// their parameters and long result must stay matched.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGrupoDocumentosRequest pValues);

        /// <summary>
        /// pValues carries the new field values and pFilter selects the records to change. Swapping
        /// the two arguments still compiles but changes the wrong data. The long result is passed
        /// back as returned by the service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGrupoDocumentosRequest pValues, EntGrupoDocumentosRequest pFilter);

        /// <summary>
        /// Get declares no validation fault. If the query raises one, the client cannot catch it as
        /// ValidationFaultException unless that fault is added here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGrupoDocumentosModel> Get(EntGrupoDocumentosRequest pFilter);

        /// <summary>
        /// GetItem returns the Request type rather than the Model type that Get returns. The result
        /// can then be edited and sent straight back as pValues or pFilter to Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoDocumentosRequest GetItem(EntGrupoDocumentosRequest pFilter);

        /// <summary>
        /// Delete selects its targets through pFilter just as Update does. It declares the
        /// validation fault, so a refused deletion comes back as typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGrupoDocumentosRequest pFilter);

        /// <summary>
        ///    Asynchronise method for addition
        /// </summary>
        /// <param name="pValues">GrupoDocumentos entity values</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntGrupoDocumentosRequest pValues, System.AsyncCallback callback, object state);

        /// <summary>
        ///    EndAdd operation allows an asychronous call to determined its status in relation
        ///    to the BeginAdd method
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GrupoDocumentos update
        /// </summary>
        /// <param name="pValues">GrupoDocumentos entity values</param>
        /// <param name="pFilter">filter</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">process state</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntGrupoDocumentosRequest pValues, EntGrupoDocumentosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Update GrupoDocumentos operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupDocumentos query
        /// </summary>
        /// <param name="pFilter">GrupoDocumentos entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntGrupoDocumentosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Get operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupDocumentos values</returns>
        List<EntGrupoDocumentosModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for GroupDocumentos detail
        /// </summary>
        /// <param name="pFilter">GrupoDocumentos entity</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntGrupoDocumentosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    GetItem operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>GroupDocumentos values</returns>
        EntGrupoDocumentosRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        ///    Asynchronise method for group documental deletion
        /// </summary>
        /// <param name="pFilter">GrupoDocumentos entity to be deleted</param>
        /// <param name="callback">callback method</param>
        /// <param name="state">internal state object</param>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntGrupoDocumentosRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        ///    Delete group document operation
        /// </summary>
        /// <param name="asyncResult">Asynchronous result</param>
        /// <returns>Operation result</returns>
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
