/*
 * Declares the WCF service contract for TipoPagoHaciendaProcedencia records, with the same
 * operation shape as the TipoPagoHacienda contract: create, update, list, list with sub-items,
 * single-item and delete calls, each also offered as a Begin/End asynchronous pair. Requests and
 * filters use EntTipoPagoHaciendaProcedenciaRequest, and list queries return
 * EntTipoPagoHaciendaProcedenciaModel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Hacienda;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Hacienda
{
    [ServiceContract]
    public interface IServiceTipoPagoHaciendaProcedencia
    {
        /// <summary>
        /// Declares four fault types; permission, time-out and generic faults appear on every
        /// synchronous operation here, and validation faults only on Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoPagoHaciendaProcedenciaRequest pValues);

        /// <summary>
        /// The first argument supplies the values to write and the second the filter that picks the
        /// target records, both of the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoPagoHaciendaProcedenciaRequest pValues, EntTipoPagoHaciendaProcedenciaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoPagoHaciendaProcedenciaModel> Get(EntTipoPagoHaciendaProcedenciaRequest pFilter);

        /// <summary>
        /// Takes the same filter as Get plus the boolean pLoadProcedencias, which travels as its
        /// own message part.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoPagoHaciendaProcedenciaModel> GetWithSubItems(EntTipoPagoHaciendaProcedenciaRequest pFilter, bool pLoadProcedencias);

        /// <summary>
        /// Returns EntTipoPagoHaciendaProcedenciaRequest, not the model type, matching the type of
        /// its filter argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoPagoHaciendaProcedenciaRequest GetItem(EntTipoPagoHaciendaProcedenciaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoPagoHaciendaProcedenciaRequest pFilter);

        #region Async Methods

        /// <summary>
        /// AsyncPattern pairs this Begin method with EndAdd by name and exposes both as the Add
        /// operation; the End method must be called with the IAsyncResult returned here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoPagoHaciendaProcedenciaRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoPagoHaciendaProcedenciaRequest pValues, EntTipoPagoHaciendaProcedenciaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoPagoHaciendaProcedenciaRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoPagoHaciendaProcedenciaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operation inputs come first, then the AsyncCallback run on completion and a state object
        /// that comes back in IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoPagoHaciendaProcedenciaRequest pFilter, bool pLoadProcedencias, AsyncCallback callback, object state);
        List<EntTipoPagoHaciendaProcedenciaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoPagoHaciendaProcedenciaRequest pFilter, AsyncCallback callback, object state);
        EntTipoPagoHaciendaProcedenciaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoPagoHaciendaProcedenciaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
