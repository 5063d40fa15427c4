/*
 * Defines the WCF contract for EntNotariaZonaNotaria records. It offers add, update, filtered get,
 * single-item get, delete and a date-range list, and each of these is available both as a
 * synchronous operation and as a Begin/End asynchronous pair. Requests travel as
 * EntNotariaZonaNotariaRequest, and list results come back as EntNotariaZonaNotariaModel. The
 * synchronous write operations declare ValidationFaultException in addition to the generic,
 * permission and timeout faults that every synchronous operation here shares. An asynchronous
 * caller must pass the IAsyncResult returned by each Begin method to the matching End method to
 * get the result or the fault.
 */
#region Librerias

using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Generic.ExceptionFault;
using Generic.Validation;

#endregion

namespace Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// No Name or Namespace is set, so WCF takes the contract name from this interface name;
    /// renaming the interface changes the contract that clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotariaZonaNotaria
    {

        #region Métodos sincrónicos

        /// <summary>
        /// A client can catch FaultException&lt;T&gt; only for the detail types listed here. Any
        /// new exception type the service raises must be added to this list before callers can
        /// receive it as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntNotariaZonaNotariaRequest pValues);

        /// <summary>
        /// The values and the filter share one request type, so they are told apart only by their
        /// position in the call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntNotariaZonaNotariaRequest pValues, EntNotariaZonaNotariaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntNotariaZonaNotariaModel> Get(EntNotariaZonaNotariaRequest pFilter);

        /// <summary>
        /// Returns the request type, not the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntNotariaZonaNotariaRequest GetItem(EntNotariaZonaNotariaRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntNotariaZonaNotariaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntNotariaZonaNotariaModel> GetRange(
            DateTime dateFrom,
            DateTime dateTo);

        #endregion

        #region Metodos asincronicos

        /// <summary>
        /// AsyncPattern = true ties BeginAdd and EndAdd to the same Add operation as the
        /// synchronous method, so both forms exchange the same messages.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntNotariaZonaNotariaRequest pValues, AsyncCallback callback, Object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntNotariaZonaNotariaRequest pValues, EntNotariaZonaNotariaRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntNotariaZonaNotariaRequest pFilter, AsyncCallback callback, Object state);
        List<EntNotariaZonaNotariaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntNotariaZonaNotariaRequest pFilter, AsyncCallback callback, Object state);
        EntNotariaZonaNotariaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntNotariaZonaNotariaRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom,DateTime dateTo, AsyncCallback callback, Object state);
        List<EntNotariaZonaNotariaModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
    }
}
