/*
 * Defines the WCF contract for EntSubtipoDocumentoIdentificativo records. It offers add, update,
 * filtered get, single-item get, delete and a date-range list, each available as a synchronous
 * call and as a Begin/End asynchronous pair mapped onto the same operation. Requests are
 * EntSubtipoDocumentoIdentificativoRequest objects, and Get and GetRange return lists of
 * EntSubtipoDocumentoIdentificativoModel. Add, Update and Delete add ValidationFaultException to
 * the generic, permission and timeout faults that the reads declare.
 */
#region Librerias

using Shared.BusinessLogic.Skynet.Global;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

#endregion

namespace Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// The default contract name comes from this interface name, so renaming the interface changes
    /// what existing clients must bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceSubtipoDocumentoIdentificativo
    {

        #region Métodos sincrónicos

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntSubtipoDocumentoIdentificativoRequest pValues);

        /// <summary>
        /// Values and filter are the same type and are distinguished only by order. Swapping them
        /// still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(
            EntSubtipoDocumentoIdentificativoRequest pValues,
            EntSubtipoDocumentoIdentificativoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoDocumentoIdentificativoModel> Get(
            EntSubtipoDocumentoIdentificativoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSubtipoDocumentoIdentificativoRequest GetItem(
            EntSubtipoDocumentoIdentificativoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntSubtipoDocumentoIdentificativoRequest pFilter);

        /// <summary>
        /// The two DateTime bounds are the only input. Unlike Get, no request filter is passed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoDocumentoIdentificativoModel> GetRange(
            DateTime dateFrom,
            DateTime dateTo);

        #endregion

        #region Métodos asincrónicos

        /// <summary>
        /// When an operation has both a synchronous method and an AsyncPattern Begin/End pair, WCF
        /// on the service side dispatches incoming calls to the synchronous method by default. The
        /// pair is the form a client using this interface can call without blocking.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubtipoDocumentoIdentificativoRequest pValues,
            AsyncCallback callback, Object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubtipoDocumentoIdentificativoRequest pValues,
            EntSubtipoDocumentoIdentificativoRequest pFilter,
            AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubtipoDocumentoIdentificativoRequest pFilter,
            AsyncCallback callback, Object state);
        List<EntSubtipoDocumentoIdentificativoModel> EndGet(
            IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubtipoDocumentoIdentificativoRequest pFilter,
            AsyncCallback callback, Object state);
        EntSubtipoDocumentoIdentificativoRequest EndGetItem(
            IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubtipoDocumentoIdentificativoRequest pFilter,
            AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same two dates as GetRange, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        /// <summary>
        /// Returns the same model list type as GetRange once the call completes.
        /// </summary>
        List<EntSubtipoDocumentoIdentificativoModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
    }
}
