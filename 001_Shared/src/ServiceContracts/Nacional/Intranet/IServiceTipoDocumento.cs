/*
 * Declares the WCF contract for EntTipoDocumentoRequest data through Add, Update, Get, GetItem and
 * Delete. Each operation takes one or two EntTipoDocumentoRequest objects. It returns a long, a
 * list of EntTipoDocumentoModel or a single request object. Every synchronous operation declares
 * PermissionNotFoundException and GenericFaultException as typed faults, and the three writing
 * operations also declare ValidationFaultException. Each operation has a Begin/End twin that WCF
 * binds to the same operation name, so a client can choose blocking or callback style per call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Entities;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.BusinessLogic.Nacional.Intranet;

namespace Shared.ServiceContracts.Nacional.Intranet
{
    [ServiceContract]
    public interface IServiceTipoDocumento
    {
        /// <summary>
        /// Each FaultContract lets the client catch FaultException&lt;T&gt; for that detail type;
        /// the order of these attributes has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoDocumentoRequest pValues);

        /// <summary>
        /// pValues and pFilter are both EntTipoDocumentoRequest and travel as two separate parts of
        /// one request message, so the client fills each one independently.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoDocumentoRequest pValues, EntTipoDocumentoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoDocumentoModel> Get(EntTipoDocumentoRequest pFilter);

        /// <summary>
        /// GetItem answers with the request type rather than EntTipoDocumentoModel, so the caller
        /// gets back one object shaped like its input instead of a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoDocumentoRequest GetItem(EntTipoDocumentoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoDocumentoRequest pFilter);

        /// <summary>
        /// WCF strips the Begin prefix, so this is the same Add operation on the wire. It must keep
        /// the same number and types of parameters as Add, or WCF rejects the contract when it
        /// builds the description.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoDocumentoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Calling End with the IAsyncResult from BeginAdd yields the long result, or throws the
        /// fault the service returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoDocumentoRequest pValues, EntTipoDocumentoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoDocumentoRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoDocumentoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoDocumentoRequest pFilter, AsyncCallback callback, object state);
        EntTipoDocumentoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoDocumentoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
