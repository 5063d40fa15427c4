/*
 * Declares the WCF service contract for EntTipoBienRegion entities: add, update and delete return
 * a long, Get and GetRange return lists of EntTipoBienRegionModel and GetItem returns one
 * EntTipoBienRegionRequest. Unlike IServiceTipoBien, it has no GetWithSubItems operation, and its
 * GetRange takes no load flag. Each synchronous operation has a Begin/End pair under AsyncPattern
 * that WCF treats as the same operation, so changing one signature means changing its pair as
 * well.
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
    public interface IServiceTipoBienRegion
    {
        /// <summary>
        /// The four fault types listed on Add are repeated on Update and Delete; Get, GetItem and
        /// GetRange leave out ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(BusinessLogic.Git.EntTipoBienRegionRequest pValues);
        
        /// <summary>
        /// pValues and pFilter have one type, so only their order tells the service which object is
        /// which.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(BusinessLogic.Git.EntTipoBienRegionRequest pValues, BusinessLogic.Git.EntTipoBienRegionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienRegionModel> Get(BusinessLogic.Git.EntTipoBienRegionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        BusinessLogic.Git.EntTipoBienRegionRequest GetItem(BusinessLogic.Git.EntTipoBienRegionRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(BusinessLogic.Git.EntTipoBienRegionRequest pFilter);
        
        /// <summary>
        /// The contract puts no order or limit on dateFrom and dateTo; the two DateTime values are
        /// simply passed through.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienRegionModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        
        /// <summary>
        /// BeginAdd mirrors Add plus a callback, run when the call completes, and a state object
        /// handed back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(BusinessLogic.Git.EntTipoBienRegionRequest pValues, AsyncCallback callback, object state);
    
        /// <summary>
        /// EndAdd must receive the IAsyncResult that BeginAdd returned; the same Begin/End pairing
        /// holds for every operation below.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(BusinessLogic.Git.EntTipoBienRegionRequest pValues, BusinessLogic.Git.EntTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(BusinessLogic.Git.EntTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienRegionModel> EndGet(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(BusinessLogic.Git.EntTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
    
        BusinessLogic.Git.EntTipoBienRegionRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(BusinessLogic.Git.EntTipoBienRegionRequest pFilter, AsyncCallback callback, object state);
    
        long EndDelete(IAsyncResult asyncResult);
        
        /// <summary>
        /// BeginGetRange has no flag because GetRange has none; adding one to only one of them
        /// would break the parameter match WCF requires between the two.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienRegionModel> EndGetRange(IAsyncResult asyncResult);
    }
}
