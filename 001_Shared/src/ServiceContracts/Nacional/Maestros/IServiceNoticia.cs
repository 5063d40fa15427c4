/*
 * Declares the WCF contract for noticia records, with Add, Update, Get, GetItem and Delete
 * operations in blocking and Begin/End forms. Unlike the other contracts here, every operation
 * also takes a StreamedServiceUserToken as its last data argument. Each Begin method places it
 * before the callback and state, so the token travels inside every message. Get returns a Stream
 * instead of a typed list, and the caller must read and close it. The other operations return an
 * Int64 or a single EntNoticiaRequest.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    #region Namespaces

    #region System
    using System;
    using System.IO;
    using System.ServiceModel;
    #endregion

    #region Aplication
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using Generic.Validation;
    using Shared.Security;
    #endregion

    #endregion
    /// <summary>
    /// Each Begin method must list the same data arguments, in the same order, as its blocking
    /// twin. That is why the token comes before the callback and state.
    /// </summary>
    [ServiceContract]
    public interface IServiceNoticia
    {
        #region Methods

        #region Add

        /// <summary>
        /// Add and Update declare no TimeOutException, while Get, GetItem and Delete do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken,
                                AsyncCallback callback,
                                object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Value and filter share one type, so only their position tells them apart. The token
        /// follows both.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntNoticiaRequest oNoticiaValue, EntNoticiaRequest oNoticiaFilter, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntNoticiaRequest oNoticiaValue, 
                                    EntNoticiaRequest oNoticiaFilter, 
                                    StreamedServiceUserToken pUserToken,
                                    AsyncCallback callback,
                                    object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Query

        /// <summary>
        /// The reply is a Stream rather than a list, so the caller should read it and dispose it
        /// when finished.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Stream Get(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken, AsyncCallback callback,
                              object state);

        /// <summary>
        /// Hands back, once the async call completes, the same kind of Stream that Get returns,
        /// with the same duty to dispose it.
        /// </summary>
        Stream EndGet(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntNoticiaRequest GetItem(EntNoticiaRequest oOficina, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken, AsyncCallback callback,
                                    object state);

        /// <summary>
        /// Returns one EntNoticiaRequest for the call started by BeginGetItem.
        /// </summary>
        EntNoticiaRequest EndGetItem(IAsyncResult asyncResult); 

        #endregion

        #region Delete

        /// <summary>
        /// Delete lists all four fault types, including ValidationFaultException, which the query
        /// calls lack.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntNoticiaRequest oNoticia, StreamedServiceUserToken pUserToken, AsyncCallback callback,
                                     object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
