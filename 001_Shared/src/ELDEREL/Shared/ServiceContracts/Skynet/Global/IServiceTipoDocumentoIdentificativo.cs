/*
 * Declares the WCF contract for EntTipoDocumentoIdentificativoRequest records. It has the same
 * operations as the other Tipo contracts: Add, Update, Delete, Get, GetItem and GetRange, each in
 * a synchronous form and a Begin/End form. Results come back as
 * EntTipoDocumentoIdentificativoModel lists, as a single request object, or as a long. Callers of
 * the asynchronous forms must finish each Begin call with its End method, and the callback and
 * state objects are passed through to that completion.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// The operation names and signatures here make up the wire contract, so renaming a method or
    /// changing a parameter type changes what existing clients must send.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoDocumentoIdentificativo
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoDocumentoIdentificativoRequest pValues);

        /// <summary>
        /// Update takes two request objects of the same type. They can only be told apart by their
        /// position in the call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoDocumentoIdentificativoRequest pValues, EntTipoDocumentoIdentificativoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoDocumentoIdentificativoModel> Get(EntTipoDocumentoIdentificativoRequest pFilter);

        /// <summary>
        /// Unlike Add, Update and Delete, GetItem does not list ValidationFaultException, so a
        /// client can catch only the three listed faults as typed faults here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoDocumentoIdentificativoRequest GetItem(EntTipoDocumentoIdentificativoRequest pFilter);

        /// <summary>
        /// Delete takes a single filter object and returns a long, like Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoDocumentoIdentificativoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoDocumentoIdentificativoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async

        #region Add

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoDocumentoIdentificativoRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update

        /// <summary>
        /// BeginUpdate keeps the two request objects in the same order as Update, and adds the
        /// AsyncCallback and state object at the end, as the Begin/End pattern requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoDocumentoIdentificativoRequest pValues, EntTipoDocumentoIdentificativoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndUpdate returns the same long that the synchronous Update returns, once the call
        /// started by BeginUpdate completes.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoDocumentoIdentificativoRequest pFilter, AsyncCallback callback, object state);

        List<EntTipoDocumentoIdentificativoModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoDocumentoIdentificativoRequest pFilter, AsyncCallback callback, object state);

        EntTipoDocumentoIdentificativoRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoDocumentoIdentificativoRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange

        /// <summary>
        /// WCF pairs BeginGetRange and EndGetRange with GetRange by the shared name that remains
        /// once the Begin and End prefixes are dropped.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        /// <summary>
        /// The result is the same model list that the synchronous GetRange returns.
        /// </summary>
        List<EntTipoDocumentoIdentificativoModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
