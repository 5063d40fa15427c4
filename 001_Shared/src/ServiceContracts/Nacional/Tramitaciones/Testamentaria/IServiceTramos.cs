/*
 * Declares a WCF contract for add, update, list, single-item read and delete on Tramos records.
 * Every operation exists as a synchronous method and as a Begin/End pair marked AsyncPattern. WCF
 * strips Begin from the method name to join the pair with the operation of the same name, so Add
 * and BeginAdd are one operation to a client. Inputs are EntTramosRequest, and Get yields
 * EntTramosModel items.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract()]
    public interface IServiceTramos
    {
        #region ADD
        /// <summary>
        /// Writes declare ValidationFaultException alongside the permission, generic and time-out
        /// faults.
        /// </summary>
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos);

        /// <summary>
        /// Callback and state are local to the caller; the IAsyncResult this returns must later go
        /// to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region UPDATE
        /// <summary>
        /// oTramosValue and oTramosFilter share a type, so argument order is not checked by the
        /// compiler.
        /// </summary>
        [OperationContract(Name = "Update")]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramosValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramosFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramosValue, BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramosFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region GET
        /// <summary>
        /// No validation fault is declared for this read.
        /// </summary>
        [OperationContract(Name = "Get")]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosModel> Get(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the list that Get would return, once the matching BeginGet completes.
        /// </summary>
        List<BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosModel> EndGet(IAsyncResult asyncResult);
        #endregion       

        #region GET_ITEM
        /// <summary>
        /// Returns EntTramosRequest, the same type the caller passes in.
        /// </summary>
        [OperationContract(Name = "GetItem")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest GetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region DELETE
        /// <summary>
        /// Declares the same four faults as the writes, listed in a different order, which does not
        /// change the contract.
        /// </summary>
        [OperationContract(Name = "Delete")]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        long Delete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Tramitaciones.Testamentaria.EntTramosRequest oTramos, AsyncCallback callback, object state);
        /// <summary>
        /// The IAsyncResult must come from BeginDelete; the long result or a fault surfaces from
        /// this call.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
