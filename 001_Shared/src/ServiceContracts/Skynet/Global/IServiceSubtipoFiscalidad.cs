/*
 * Defines the WCF contract for EntSubtipoFiscalidad records. It offers add, update, filtered get,
 * single-item get, delete and a date-range list, each exposed synchronously and as a Begin/End
 * asynchronous pair. Requests travel as EntSubtipoFiscalidadRequest, and Get and GetRange return
 * lists of EntSubtipoFiscalidadModel. The write operations declare ValidationFaultException
 * besides the generic, permission and timeout faults that every synchronous operation here lists.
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
    [ServiceContract]
    public interface IServiceSubtipoFiscalidad
    {

        #region Métodos sincrónicos

        /// <summary>
        /// Each FaultContract names a detail type the service may return as a typed SOAP fault.
        /// Clients catch these as FaultException&lt;T&gt;, where T is the listed type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntSubtipoFiscalidadRequest pValues);

        /// <summary>
        /// The first argument carries the values and the second the filter. Both have the same
        /// type, so only their order tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntSubtipoFiscalidadRequest pValues, EntSubtipoFiscalidadRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoFiscalidadModel> Get(EntSubtipoFiscalidadRequest pFilter);

        /// <summary>
        /// Returns the request type, not the model type used by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSubtipoFiscalidadRequest GetItem(EntSubtipoFiscalidadRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntSubtipoFiscalidadRequest pFilter);

        /// <summary>
        /// Takes only the two DateTime bounds, with no request filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSubtipoFiscalidadModel> GetRange(
            DateTime dateFrom,
            DateTime dateTo);

        #endregion

        #region Metodos asincronicos

        /// <summary>
        /// AsyncPattern = true maps BeginAdd and EndAdd onto the same Add operation as the
        /// synchronous method, so both forms exchange the same messages.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubtipoFiscalidadRequest pValues, AsyncCallback callback, Object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubtipoFiscalidadRequest pValues, EntSubtipoFiscalidadRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubtipoFiscalidadRequest pFilter, AsyncCallback callback, Object state);
        List<EntSubtipoFiscalidadModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubtipoFiscalidadRequest pFilter, AsyncCallback callback, Object state);
        EntSubtipoFiscalidadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubtipoFiscalidadRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, Object state);
        List<EntSubtipoFiscalidadModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
    }
}
