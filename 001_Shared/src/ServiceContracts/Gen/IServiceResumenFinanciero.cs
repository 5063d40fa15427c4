/*
 * Declares the WCF contract for ResumenFinanciero records: CRUD, reading lines from an uploaded
 * Excel byte array, and importing a list of those lines. Unlike the Pago contracts, every
 * operation here takes a StreamedServiceUserToken as an ordinary parameter, so it is serialized in
 * the message body of each call. Every operation also has an AsyncPattern Begin/End pair mapped to
 * the same operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Gen;
using Shared.Tipos.GEN;
using Shared.Security;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServiceResumenFinanciero
    {
        #region Métodos síncronos

        #region CRUD

        /// <summary>
        /// userToken is always the last data parameter. In the Begin forms it sits just before
        /// callback and state, and both forms must keep the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntResumenFinancieroRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes values first, then the filter, then the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntResumenFinancieroRequest pValues, EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Reads declare no ValidationFaultException, so callers can only catch generic, permission
        /// and timeout faults as typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntResumenFinancieroModel> Get(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntResumenFinancieroRequest GetItem(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken);

        #endregion
        /// <summary>
        /// pExcel carries the whole workbook in one message, so binding quotas limit its size. The
        /// result has the element type that ImportarLineasResumenFinanciero accepts, so the lines
        /// that are read can be sent straight back for import.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntResumenFinancieroModel> LeerLineasResumenFinanciero(byte[] pExcel, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns void but is not marked IsOneWay, so the client still waits for the reply and can
        /// receive the listed faults, including ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        void ImportarLineasResumenFinanciero(List<EntResumenFinancieroModel> pValues, StreamedServiceUserToken userToken);
        #endregion

        #region Métodos asíncronos

        #region CRUD

        /// <summary>
        /// WCF strips the Begin prefix, so this maps to the same Add operation and also carries
        /// userToken.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntResumenFinancieroRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntResumenFinancieroRequest pValues, EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntResumenFinancieroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        EntResumenFinancieroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntResumenFinancieroRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        /// <summary>
        /// Sends the same Excel bytes as the synchronous form, so the async call frees the caller's
        /// thread but does not lift the message size limits.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerLineasResumenFinanciero(byte[] pExcel, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntResumenFinancieroModel> EndLeerLineasResumenFinanciero(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarLineasResumenFinanciero(List<EntResumenFinancieroModel> pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns nothing but must still be called: it completes the request and throws any fault
        /// raised by ImportarLineasResumenFinanciero.
        /// </summary>
        void EndImportarLineasResumenFinanciero(IAsyncResult asyncResult);

        #endregion

    }
}
