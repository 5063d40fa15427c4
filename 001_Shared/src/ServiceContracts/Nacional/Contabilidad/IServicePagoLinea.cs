/*
 * Declares the WCF service contract for EntPagoLineaRequest data. Its operations add, update,
 * query, query with a child-loading flag, fetch one item and delete. Every operation takes a
 * TipoDelegacion after its request arguments, including the asynchronous forms. Each synchronous
 * operation has a Begin/End pair marked AsyncPattern, which WCF maps to the same operation name,
 * so a client can call either form.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ServiceModel;

using Generic.ExceptionFault;
using Generic.Validation;

using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;

#endregion

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServicePagoLinea
    {
        #region Synchronics

        /// <summary>
        /// Add, Update and Delete list ValidationFaultException. The three read operations list
        /// only the permission, timeout and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion);
        /// <summary>
        /// Two requests of the same type arrive as value then filter. Since the types match, a
        /// swapped call compiles, so the order must match the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntPagoLineaRequest oPagoLineaValue, EntPagoLineaRequest oPagoFilter, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPagoLineaModel> Get(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion);
        /// <summary>
        /// pLoadFichaProvision sits between the request and the delegation. BeginGetWithSubItems
        /// keeps that order before its callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPagoLineaModel> GetWithSubItems(EntPagoLineaRequest oPagoLinea, Boolean pLoadFichaProvision, TipoDelegacion pDelegacion);
        /// <summary>
        /// Returns the request type rather than EntPagoLineaModel, so the result has the type that
        /// Update and Delete take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPagoLineaRequest GetItem(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion);

        #endregion

        #region Asynchronous support
        /// <summary>
        /// The callback runs when the call completes, and state returns as AsyncState on the
        /// IAsyncResult handed to the matching End method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Each End method must get the IAsyncResult from its own Begin. It then returns the
        /// synchronous result or raises the fault the call produced.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPagoLineaRequest oPagoLineaValue, EntPagoLineaRequest oPagoLineaFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntPagoLineaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntPagoLineaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPagoLineaRequest oPagoLinea, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntPagoLineaRequest oPagoLinea, Boolean pLoadFichaProvision, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntPagoLineaModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
