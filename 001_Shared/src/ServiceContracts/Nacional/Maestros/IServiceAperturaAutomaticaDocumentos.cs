/*
 * Declares the WCF contract for EntAperturaAutomaticaDocumentosRequest data through Add, Update,
 * Get, GetItem and Delete. The writing operations declare ValidationFaultException together with
 * GenericFaultException, TimeOutException and PermissionNotFoundException. The reading ones
 * declare only the latter three. Get returns a list of EntAperturaAutomaticaDocumentosModel, while
 * GetItem returns one request object. Each operation also has a Begin/End pair that WCF maps to
 * the same operation name, so a client can call either form and the service sees the same message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.Entities;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceAperturaAutomaticaDocumentos
    {
        /// <summary>
        /// Fault attribute order has no effect; each FaultContract only declares a detail type the
        /// client can catch as FaultException&lt;T&gt;.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos);

        /// <summary>
        /// The value and filter objects share one type and are sent as two parts of a single
        /// request message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentosValue, EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentosFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntAperturaAutomaticaDocumentosModel> Get(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos);

        /// <summary>
        /// GetItem replies with the request type instead of a model, returning one object rather
        /// than a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntAperturaAutomaticaDocumentosRequest GetItem(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos);

        /// <summary>
        /// Delete declares the same four fault types as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos);

        /// <summary>
        /// WCF strips Begin and binds this to Add, so its leading parameters must match Add in
        /// number and type or the contract is rejected when loaded.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no attribute; WCF matches each one to its Begin method by name, and it
        /// must return the same type as the synchronous operation.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentosValue, EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentosFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos, AsyncCallback callback, object state);
        List<EntAperturaAutomaticaDocumentosModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos, AsyncCallback callback, object state);
        EntAperturaAutomaticaDocumentosRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same request type as Delete, ahead of the callback and state arguments that
        /// only the asynchronous form has.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAperturaAutomaticaDocumentosRequest oDAOAperturaAutomaticaDocumentos, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long reply for the IAsyncResult from BeginDelete, or throws the fault the
        /// service returned.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
