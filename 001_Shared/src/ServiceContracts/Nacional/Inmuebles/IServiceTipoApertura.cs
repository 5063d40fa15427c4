/*
 * Declares the WCF service contract for TipoApertura records. Writes take pValues and reads take
 * pFilter, and both are EntTipoAperturaRequest objects. Get returns a list of EntTipoAperturaModel
 * and GetItem returns a single request. Each synchronous operation has a Begin/End counterpart
 * that WCF treats as the same operation. The synchronous members list the SOAP faults callers must
 * handle, with the validation fault limited to Add, Update and Delete.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// A client proxy built from this interface exposes both the blocking and the Begin/End forms
    /// of every operation.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoApertura
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntTipoAperturaRequest pValues);

        /// <summary>
        /// pValues holds the fields to write and pFilter picks the rows. Both use the same request
        /// type, so the role comes only from the argument position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntTipoAperturaRequest pValues, EntTipoAperturaRequest pFilter);

        /// <summary>
        /// Here the request type serves as search criteria, so a single class covers both data to
        /// save and filters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoAperturaModel> Get(EntTipoAperturaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntTipoAperturaRequest GetItem(EntTipoAperturaRequest pFilter);

        /// <summary>
        /// Receives a pFilter of the same type that Get and GetItem accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoAperturaRequest pFilter);

        #region Async Members
        /// <summary>
        /// The callback runs when the call completes. EndAdd must then be called with the same
        /// IAsyncResult to get the result.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoAperturaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long that the synchronous Add would return. A fault raised during the call
        /// is thrown from here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoAperturaRequest pValues, EntTipoAperturaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoAperturaRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoAperturaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoAperturaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a single EntTipoAperturaRequest, matching the synchronous GetItem.
        /// </summary>
        EntTipoAperturaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoAperturaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
