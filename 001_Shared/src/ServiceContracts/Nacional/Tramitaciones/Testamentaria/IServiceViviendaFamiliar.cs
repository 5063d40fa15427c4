/*
 * Declares a WCF contract for add, update, list, single-item read and delete on ViviendaFamiliar
 * records. Each operation is offered as a blocking method and an AsyncPattern Begin/End pair that
 * WCF merges into one operation by name. Add and Update carry pValues, while Update, Get, GetItem
 * and Delete carry pFilter. Every input is an EntViviendaFamiliarRequest.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract()]
    public interface IServiceViviendaFamiliar
    {
        #region ADD
        /// <summary>
        /// Returns a long; the four declared faults are the ones a client can catch as typed
        /// faults.
        /// </summary>
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pValues);

        /// <summary>
        /// Only pValues is sent; callback and state stay with the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Both parameters are EntViviendaFamiliarRequest, so a call with pValues and pFilter
        /// swapped still compiles; keep values first.
        /// </summary>
        [OperationContract(Name = "Update")]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pValues, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pValues, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET
        /// <summary>
        /// The filter for this list read is the same request type used for writes; no validation
        /// fault is declared.
        /// </summary>
        [OperationContract(Name = "Get")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarModel> Get(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarModel> EndGet(IAsyncResult asyncResult);
        #endregion       

        #region GET_ITEM
        /// <summary>
        /// Returns the request type rather than EntViviendaFamiliarModel.
        /// </summary>
        [OperationContract(Name = "GetItem")]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest GetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem when given the IAsyncResult it returned.
        /// </summary>
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete also takes its target as pFilter and declares all four faults.
        /// </summary>
        [OperationContract(Name = "Delete")]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntViviendaFamiliarRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// The long from Delete, or a fault, is returned by this call.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
