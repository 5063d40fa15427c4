/*
 * Declares the WCF contract for EntDireccion data: the usual add, update, get, get-item, delete
 * and date-range operations, each with a Begin/End pair, plus three operations that exist only in
 * synchronous form. Two of those three exchange raw Streams: one reads its filter from a Stream,
 * and one returns a Stream for an EntDireccionObjetoRequest. The third takes two strings and
 * returns a string.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceDireccion
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntDireccionRequest pValues);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntDireccionRequest pValues, EntDireccionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDireccionModel> Get(EntDireccionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntDireccionRequest GetItem(EntDireccionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntDireccionRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDireccionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// The filter arrives as a Stream that is the operation's only parameter, so the contract
        /// does not describe its format and client and service must agree on it themselves. WCF
        /// streaming also requires a Stream to be the only body parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDireccionModel> GetRangeFromObjectFilter(Stream pFilterGetRangeObject);

        /// <summary>
        /// Returns a Stream rather than a typed model, so the caller must read the content itself.
        /// Unlike the other reads, this operation also declares ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Stream GetObjectFromDireccionObjeto(EntDireccionObjetoRequest pFilter);

        /// <summary>
        /// Declares only the validation and generic faults, not the permission or timeout faults
        /// that the other operations list, and it takes both inputs as plain strings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        string GetGoogleMapsCP(string pDireccion, string pMunicipio);

        #region AsyncMethodDefinitions

        /// <summary>
        /// The async region covers only the six standard operations. The three Stream and string
        /// operations above have no Begin/End form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDireccionRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDireccionRequest pValues, EntDireccionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDireccionRequest pFilter, AsyncCallback callback, object state);
        List<EntDireccionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDireccionRequest pFilter, AsyncCallback callback, object state);
        EntDireccionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDireccionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Ends the async pairs with GetRange. Each End method's return type repeats that of its
        /// synchronous counterpart, here List&lt;EntDireccionModel&gt;.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntDireccionModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
