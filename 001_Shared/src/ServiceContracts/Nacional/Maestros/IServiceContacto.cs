/*
 * Declares the WCF contract for Contacto records. It offers Add, Update, Get, GetItem and Delete
 * as blocking calls and as Begin/End pairs under the Asynchronous Programming Model. Each
 * operation takes a StreamedServiceUserToken next to the EntContactoRequest. Get returns a Stream
 * instead of a typed list, while GetItem still returns a typed EntContactoRequest.
 */
using System;
using System.IO;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceContacto
    {
        #region "Métodos Sincronos"

        /// <summary>
        /// The user token is an explicit parameter on every operation, so each caller must supply
        /// one with each request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntContactoRequest oContacto, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Value and Filter share one type and are told apart only by position, with the token
        /// last.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntContactoRequest oContactoValue, EntContactoRequest oContactoFilter, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// The result is a raw Stream, so the caller reads and decodes the body itself. Its format
        /// is set by the service implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Stream Get(EntContactoRequest oContacto, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// Only Get streams; GetItem returns a typed request object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntContactoRequest GetItem(EntContactoRequest oContacto, StreamedServiceUserToken pUserToken);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Delete(EntContactoRequest oContacto, StreamedServiceUserToken pUserToken);

        #endregion

        #region "Métodos Asíncronos"

        /// <summary>
        /// The Begin methods name the token oUserToken and put it before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntContactoRequest oContacto, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntContactoRequest oContactoValue, EntContactoRequest oContactoFilter, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntContactoRequest oContacto, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        /// <summary>
        /// The caller owns the returned Stream and should dispose it after reading.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntContactoRequest oContacto, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        EntContactoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntContactoRequest oContacto, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
