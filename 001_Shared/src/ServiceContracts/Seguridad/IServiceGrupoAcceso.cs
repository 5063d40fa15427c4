/*
 * Declares the WCF contract for EntGrupoAcceso records, which differs from the other security
 * contracts in two ways: each per-record operation also takes a StreamedServiceUserToken, and Get
 * hands its results back as a Stream instead of a typed list. AddList and UpdateList accept a
 * batch as a single Stream and take neither a TipoAplicacion nor a token. Each synchronous
 * operation has a Begin/End pair with the same parameters plus callback and state.
 */
using System;
using System.IO;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.Tipos;

namespace Shared.ServiceContracts.Seguridad
{
    [ServiceContract]
    public interface IServiceGrupoAcceso
    {
        /// <summary>
        /// The user token is an ordinary parameter placed after TipoAplicacion, so every per-record
        /// call, including the asynchronous ones, must supply one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        long Add(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGrupoAccesoRequest oGrupoAccesoValue, EntGrupoAccesoRequest oGrupoAccesoFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// Returns raw bytes rather than a list of models; the caller reads and decodes the stream
        /// itself, since the contract does not state its format.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream Get(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGrupoAccesoRequest GetItem(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken);

        /// <summary>
        /// When transfer is streamed, WCF requires a Stream parameter to be the whole message body,
        /// which holds here because the Stream is the only parameter; without IsOneWay the void
        /// return is still request-reply, so the listed faults can come back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void AddList(Stream oListGrupoAcceso);

        /// <summary>
        /// Like AddList, it lists no PermissionNotFoundException and takes no token, unlike the
        /// per-record operations above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateList(Stream oListGrupoAcceso);


        #region Asyn methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoAccesoRequest oGrupoAccesoValue, EntGrupoAccesoRequest oGrupoAccesoFilter, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same Stream type as Get, so asynchronous callers also decode the results
        /// themselves.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        EntGrupoAccesoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoAccesoRequest oGrupoAcceso, TipoAplicacion oTipoAplicacion, StreamedServiceUserToken oUserToken, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);


        /// <summary>
        /// The batch Stream is the only message parameter, with callback and state kept on the
        /// client, so the pair keeps the single-Stream body of AddList.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddList(Stream oListGrupoAcceso, AsyncCallback callback, object state);
        /// <summary>
        /// Returns nothing, but it must still be called to complete the call and to observe any
        /// fault the service raised.
        /// </summary>
        void EndAddList(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateList(Stream oListGrupoAcceso, AsyncCallback callback, object state);
        void EndUpdateList(IAsyncResult asyncResult);
        #endregion
    }
}
