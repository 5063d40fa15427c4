/*
 * Declares the WCF contract for the Acto service: add, update, list, single-item read and delete.
 * Every synchronous operation declares permission, generic and timeout faults, and Add, Update and
 * Delete also declare validation faults. Each operation has a Begin/End pair that WCF binds to the
 * same operation, so a client can call it either way. The IAsyncResult from each Begin call must
 * be passed to the matching End call to get the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.EncargosWS
{
    [ServiceContract]
    public interface IServiceActo
    {
        /// <summary>
        /// Add, Update and Delete each return a long, and each declares all four fault types.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo);

        /// <summary>
        /// Both arguments have the same type, named value and filter. Swapping them still compiles,
        /// so keep this order.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActoValue, BusinessLogic.Nacional.EncargosWS.EntActoRequest oActoFilter);
        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<BusinessLogic.Nacional.EncargosWS.EntActoModel> Get(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo);
                
        /// <summary>
        /// Returns the request type EntActoRequest, not the EntActoModel that Get returns.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        BusinessLogic.Nacional.EncargosWS.EntActoRequest GetItem(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo);

        #region Async methods

        /// <summary>
        /// AsyncPattern = true binds BeginAdd and EndAdd to Add. The callback and state stay on the
        /// client and do not travel in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// Keeps Update's value-then-filter order ahead of the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActoValue, BusinessLogic.Nacional.EncargosWS.EntActoRequest oActoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo, AsyncCallback callback, object state);
        List<BusinessLogic.Nacional.EncargosWS.EntActoModel> EndGet(IAsyncResult asyncResult);
        

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginGetItem. Any fault returned by the service is raised
        /// here, not in the Begin call.
        /// </summary>
        BusinessLogic.Nacional.EncargosWS.EntActoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.EncargosWS.EntActoRequest oActo, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);


        #endregion
    }
}
