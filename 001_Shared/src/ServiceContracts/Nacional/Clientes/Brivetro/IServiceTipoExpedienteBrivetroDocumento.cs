/*
 * Declares a WCF service contract whose five operations, Add, Update, Get, GetItem and Delete,
 * work on EntTipoExpedienteDocumentoRequest objects. Each also has an asynchronous Begin/End pair.
 * Get returns a list of EntTipoExpedienteDocumentoModel, while GetItem returns a single Request
 * object. The contract imports no security types, and none of its operations takes a user token.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Clientes.Brivetro
{
    [ServiceContract]
    public interface IServiceTipoExpedienteBrivetroDocumento
    {
        #region Métodos

        /// <summary>
        /// Add, Update and Delete share the same four fault types and return a long, whose meaning
        /// this contract does not define.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento);

        /// <summary>
        /// Update receives two objects of the same request type, the new value first and the filter
        /// second. Keep that order at every call site, since a swap would not be rejected by the
        /// compiler.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumentoValue, EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumentoFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoExpedienteDocumentoModel> Get(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento);

        /// <summary>
        /// Unlike Get, which yields a list of Model objects, GetItem yields a single Request
        /// object. The reads omit ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoExpedienteDocumentoRequest GetItem(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento);

        #endregion

        #region Métodos Service

        #region AsyncPattern
        /// <summary>
        /// In the async pair, Begin takes the synchronous arguments plus a callback and a state
        /// object. End, which has no OperationContract attribute, completes the call and raises any
        /// fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumentoValue, EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumentoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento, AsyncCallback callback, object state);
        List<EntTipoExpedienteDocumentoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento, AsyncCallback callback, object state);
        EntTipoExpedienteDocumentoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoExpedienteDocumentoRequest oTipoExpedienteDocumento, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
