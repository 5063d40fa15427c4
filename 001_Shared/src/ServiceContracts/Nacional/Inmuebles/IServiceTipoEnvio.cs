/*
 * Declares the WCF service contract for TipoEnvio records: create, update, list, fetch one and
 * delete, each through EntTipoEnvioRequest arguments named pValues or pFilter. Listing returns
 * EntTipoEnvioModel objects, while the single fetch returns a request. Each operation also exists
 * as a Begin/End pair that WCF treats as the same operation, so clients can choose blocking or
 * callback style. Typed SOAP faults are declared on the synchronous members.
 */
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// WCF exposes the operations below only because of the ServiceContract and OperationContract
    /// attributes. End methods need no attribute.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoEnvio
    {
        /// <summary>
        /// Writes such as Add also list the validation fault, which the read operations omit.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntTipoEnvioRequest pValues);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntTipoEnvioRequest pValues, EntTipoEnvioRequest pFilter);

        /// <summary>
        /// The request passed as pFilter holds the search criteria, and the result is a list of
        /// models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntTipoEnvioModel> Get(EntTipoEnvioRequest pFilter);

        /// <summary>
        /// Returns a single request object rather than a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntTipoEnvioRequest GetItem(EntTipoEnvioRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntTipoEnvioRequest pFilter);

        #region Async Members
        /// <summary>
        /// With AsyncPattern, WCF pairs BeginAdd with EndAdd and maps them to the same Add
        /// operation as the synchronous member.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEnvioRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginAdd. It returns the same long as Add, and a fault
        /// raised by the call is thrown here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEnvioRequest pValues, EntTipoEnvioRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEnvioRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoEnvioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEnvioRequest pFilter, AsyncCallback callback, object state);
        EntTipoEnvioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEnvioRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Finishes BeginDelete and returns the long that Delete would return.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
