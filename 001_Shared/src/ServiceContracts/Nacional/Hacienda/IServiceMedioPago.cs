/*
 * Declares the WCF contract for the MedioPago service: add, update, list, single-item read and
 * delete, each paired with a Begin/End asynchronous form that WCF binds to the same operation.
 * Add, Update and Delete declare all four fault types, while Get and GetItem leave out validation
 * faults. Read and delete operations take a request named as a filter, and Add takes one named as
 * values. Each Begin call's IAsyncResult must be handed to its End call to get the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Hacienda
{
    [ServiceContract]
    public interface IServiceMedioPago
    {
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pValues);

        /// <summary>
        /// Both arguments are EntMedioPagoRequest, the values first and the filter second. Swapping
        /// them still compiles.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pValues, BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter);
        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<BusinessLogic.Nacional.Hacienda.EntMedioPagoModel> Get(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter);
                
        /// <summary>
        /// Returns a single EntMedioPagoRequest, not the EntMedioPagoModel type that Get lists.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest GetItem(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter);

        #region Async methods

        /// <summary>
        /// AsyncPattern = true binds BeginAdd and EndAdd to Add. The callback and state do not
        /// travel in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pValues, BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Update's long once given the IAsyncResult from BeginUpdate, and raises any fault
        /// from the service.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.Hacienda.EntMedioPagoModel> EndGet(IAsyncResult asyncResult);
        

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// Takes the same filter request as Delete, and EndDelete returns its long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Hacienda.EntMedioPagoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);


        #endregion
    }
}
