/*
 * Declares a WCF contract for add, update, list, single-item read and delete on TipoUsufructoCCAA
 * records. Each operation is offered as a blocking method and as an AsyncPattern Begin/End pair
 * that WCF maps onto the same named operation. Inputs are always EntTipoUsufructoCCAARequest
 * objects, and Get returns EntTipoUsufructoCCAAModel items. Unlike the TipoUsufructo contract, it
 * has no sub-item read.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract()]
    public interface IServiceTipoUsufructoCCAA
    {
        #region ADD
        /// <summary>
        /// Four fault types are declared for this write; the order of the attributes has no effect
        /// on the contract.
        /// </summary>
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA);

        /// <summary>
        /// BeginAdd, minus its Begin prefix, must equal Add for WCF to pair the two; callback and
        /// state are not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Pass the IAsyncResult from BeginAdd; the long result or a fault arrives here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// Values and filter share one type, so the compiler cannot catch a swapped order; keep
        /// values first.
        /// </summary>
        [OperationContract(Name = "Update")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAAValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAAFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAAValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAAFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET
        /// <summary>
        /// Read operations declare no validation fault; only time-out, permission and generic
        /// faults are typed for callers.
        /// </summary>
        [OperationContract(Name = "Get")]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAAModel> Get(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAAModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GET_ITEM
        /// <summary>
        /// Returns an EntTipoUsufructoCCAARequest, the input type, rather than the model returned
        /// by Get.
        /// </summary>
        [OperationContract(Name = "GetItem")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest GetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Delete declares the full set of four faults, as Add and Update do.
        /// </summary>
        [OperationContract(Name = "Delete")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTipoUsufructoCCAARequest oTipoUsufructoCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete; it must receive the IAsyncResult that call returned.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
