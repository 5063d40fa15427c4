/*
 * Declares the WCF service contract for EntTipoSucesion entities: Add, Update and Delete return a
 * long, Get, GetRange and GetWithSubItems return lists of EntTipoSucesionModel, and GetItem
 * returns one EntTipoSucesionRequest. GetRange and GetWithSubItems both take a pLoadRegiones flag.
 * Every synchronous operation has a Begin/End pair under AsyncPattern that WCF maps onto the same
 * operation name, so each pair must keep its twin's parameters and result type.
 */
namespace Shared.ServiceContracts.Git
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using BusinessLogic.Git;
    using Generic.ExceptionFault;
    using Generic.Validation;
    
    
    [ServiceContract]
    public interface IServiceTipoSucesion
    {
        /// <summary>
        /// The typed faults listed here recur on Update and Delete; Get, GetItem, GetRange and
        /// GetWithSubItems omit ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(BusinessLogic.Git.EntTipoSucesionRequest pValues);
        
        /// <summary>
        /// pValues and pFilter share one type, so only their position separates them; nothing in
        /// the contract rejects a swapped call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(BusinessLogic.Git.EntTipoSucesionRequest pValues, BusinessLogic.Git.EntTipoSucesionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> Get(BusinessLogic.Git.EntTipoSucesionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        BusinessLogic.Git.EntTipoSucesionRequest GetItem(BusinessLogic.Git.EntTipoSucesionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(BusinessLogic.Git.EntTipoSucesionRequest pFilter);
        
        /// <summary>
        /// The flag follows the two dates, and BeginGetRange keeps the same order before its
        /// callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadRegiones);
        
        /// <summary>
        /// The first parameter of this GetWithSubItems is named pFilter, while IServiceTipoBien and
        /// IServiceTipoGrupoBien name it pValues; the type and position are the same.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> GetWithSubItems(BusinessLogic.Git.EntTipoSucesionRequest pFilter, bool pLoadRegiones);
        
        /// <summary>
        /// Begin methods add a callback, run when the call completes, and a state object that comes
        /// back as the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(BusinessLogic.Git.EntTipoSucesionRequest pValues, AsyncCallback callback, object state);
    
        /// <summary>
        /// Pass EndAdd the IAsyncResult from BeginAdd; it returns the same long as Add, and the
        /// other End methods work the same way.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(BusinessLogic.Git.EntTipoSucesionRequest pValues, BusinessLogic.Git.EntTipoSucesionRequest pFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(BusinessLogic.Git.EntTipoSucesionRequest pFilter, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> EndGet(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(BusinessLogic.Git.EntTipoSucesionRequest pFilter, AsyncCallback callback, object state);
    
        BusinessLogic.Git.EntTipoSucesionRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(BusinessLogic.Git.EntTipoSucesionRequest pFilter, AsyncCallback callback, object state);
    
        long EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadRegiones, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> EndGetRange(IAsyncResult asyncResult);
        
        /// <summary>
        /// BeginGetWithSubItems keeps the pFilter name and the flag position of GetWithSubItems, so
        /// the pair stays matched.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetWithSubItems(BusinessLogic.Git.EntTipoSucesionRequest pFilter, bool pLoadRegiones, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoSucesionModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
