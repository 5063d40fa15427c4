/*
 * Declares the WCF service contract for EntTipoGrupoBien entities: Add, Update and Delete return a
 * long, Get, GetWithSubItems and GetRange return lists of EntTipoGrupoBienModel, and GetItem
 * returns one EntTipoGrupoBienRequest. Unlike the other contracts in this namespace, Get here
 * takes a second boolean, pLoadTipoGrupoBienRegion, while GetRange takes none. Every synchronous
 * operation is paired with a Begin/End form under AsyncPattern, and WCF binds that pair to the
 * same operation name. The pair must therefore keep the same parameters in the same order and the
 * same result type.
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
    public interface IServiceTipoGrupoBien
    {
        /// <summary>
        /// ValidationFaultException is listed only on Add, Update and Delete; Get, GetItem,
        /// GetWithSubItems and GetRange can raise only the other three typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(BusinessLogic.Git.EntTipoGrupoBienRequest pValues);
        
        /// <summary>
        /// Both parameters share the request type, so the service tells pValues from pFilter only
        /// by argument position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(BusinessLogic.Git.EntTipoGrupoBienRequest pValues, BusinessLogic.Git.EntTipoGrupoBienRequest pFilter);
        
        /// <summary>
        /// The extra boolean makes this Get differ from the Get of the other contracts in this
        /// namespace: code written against those must pass it here, and BeginGet carries it too.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> Get(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter, bool pLoadTipoGrupoBienRegion);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        BusinessLogic.Git.EntTipoGrupoBienRequest GetItem(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter);
        
        /// <summary>
        /// GetWithSubItems takes its flag under a different name, pLoadRegiones; both flags only
        /// pass through the contract, and the returned list type does not change with them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> GetWithSubItems(BusinessLogic.Git.EntTipoGrupoBienRequest pValues, bool pLoadRegiones);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(BusinessLogic.Git.EntTipoGrupoBienRequest pValues, AsyncCallback callback, object state);
    
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(BusinessLogic.Git.EntTipoGrupoBienRequest pValues, BusinessLogic.Git.EntTipoGrupoBienRequest pFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        /// <summary>
        /// The load flag sits before the callback and state, matching its position in Get; moving
        /// it would break the signature match between the two.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter, bool pLoadTipoGrupoBienRegion, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> EndGet(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter, AsyncCallback callback, object state);
    
        /// <summary>
        /// EndGetItem returns the request type, as GetItem does, not a model.
        /// </summary>
        BusinessLogic.Git.EntTipoGrupoBienRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(BusinessLogic.Git.EntTipoGrupoBienRequest pFilter, AsyncCallback callback, object state);
    
        long EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetWithSubItems(BusinessLogic.Git.EntTipoGrupoBienRequest pValues, bool pLoadRegiones, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> EndGetWithSubItems(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoGrupoBienModel> EndGetRange(IAsyncResult asyncResult);
    }
}
