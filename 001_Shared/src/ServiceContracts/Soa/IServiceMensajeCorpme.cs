/*
 * Declares the WCF contract for adding, updating and reading records described by
 * EntMensajeCorpmeRequest, with no delete operation. Reads come in three shapes: a list of models,
 * a single request object, and a list of request objects. Every blocking operation also has a
 * Begin/End pair under the IAsyncResult pattern, which WCF exposes under the same operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Soa;
using Shared.Security;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceMensajeCorpme
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntMensajeCorpmeRequest pValues);

        /// <summary>
        /// The values and filter arguments have the same type, so their order is not checked when
        /// compiling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntMensajeCorpmeRequest pGestionValue, EntMensajeCorpmeRequest pGestionFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntMensajeCorpmeModel> Get(EntMensajeCorpmeRequest pGestion);

        /// <summary>
        /// GetItem returns a single request object for the same kind of argument that Get turns
        /// into a list of models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntMensajeCorpmeRequest GetItem(EntMensajeCorpmeRequest pGestion);

        /// <summary>
        /// Returns request-type objects rather than models, unlike Get, and declares the same three
        /// read faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntMensajeCorpmeRequest> GetListItem(EntMensajeCorpmeRequest pFilter);
        
        
        /// <summary>
        /// The caller supplies a callback and state after the request and later passes the returned
        /// IAsyncResult to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntMensajeCorpmeRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods are matched to their Begin methods by name and carry no OperationContract
        /// attribute, so the two names have to stay in step.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntMensajeCorpmeRequest pValues, EntMensajeCorpmeRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntMensajeCorpmeRequest pFilter, AsyncCallback callback, object state);
         List<EntMensajeCorpmeModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntMensajeCorpmeRequest pFilter, AsyncCallback callback, object state);
        EntMensajeCorpmeRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntMensajeCorpmeRequest pFilter, AsyncCallback callback, object state);
        List<EntMensajeCorpmeRequest> EndGetListItem(IAsyncResult asyncResult);
    }
}
