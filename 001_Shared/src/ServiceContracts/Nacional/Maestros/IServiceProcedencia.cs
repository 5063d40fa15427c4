/*
 * Declares the WCF contract for Procedencia records with seven operations: Add, Update, Get,
 * GetItem and Delete, plus two further reads, GetWithSubItems and GetByRol. Each operation has a
 * synchronous form with declared faults and a Begin/End pair for asynchronous clients. The pair
 * carries the same operation name once WCF strips the Begin prefix. Reads return lists of
 * EntProcedenciaModel, except GetItem, which returns the request type it was given.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// ServiceContract sets no name, so the contract name defaults to the interface name.
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedencia
    {
        #region IService

        /// <summary>
        /// Only Add, Update and Delete declare the validation fault. The four read operations list
        /// just the generic, permission and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntProcedenciaRequest pValues);

        /// <summary>
        /// pValues and pFilter are both EntProcedenciaRequest; the parameter names mark one as the
        /// new values and the other as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntProcedenciaRequest pValues, EntProcedenciaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaModel> Get(EntProcedenciaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProcedenciaRequest GetItem(EntProcedenciaRequest pFilter);

        /// <summary>
        /// pLoadProcedenciaRappel is a flag the caller chooses and sends along with the filter;
        /// otherwise the signature matches Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaModel> GetWithSubItems(EntProcedenciaRequest pFilter, bool pLoadProcedenciaRappel);

        /// <summary>
        /// Lists the same four faults as Add in a different order, and WCF does not depend on
        /// attribute order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntProcedenciaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaModel> GetByRol(EntProcedenciaRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaRequest pValues, EntProcedenciaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaRequest pFilter, AsyncCallback callback, object state);
        List<EntProcedenciaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaRequest pFilter, AsyncCallback callback, object state);
        EntProcedenciaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The bool sits between the filter and the callback, so this form keeps the parameters of
        /// GetWithSubItems and appends callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProcedenciaRequest pFilter, bool pLoadProcedenciaRappel, AsyncCallback callback, object state);
        List<EntProcedenciaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Returns the IAsyncResult that the caller later passes to EndGetByRol. The state object
        /// comes back on that result as AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetByRol(EntProcedenciaRequest pFilter, AsyncCallback callback, object state);
        List<EntProcedenciaModel> EndGetByRol(IAsyncResult asyncResult);

        #endregion
    }
}
