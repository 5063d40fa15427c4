/*
 * Declares the WCF service contract for EntTipoBien entities: Add, Update and Delete return a
 * long, Get, GetWithSubItems and GetRange return lists of EntTipoBienModel, and GetItem returns
 * one EntTipoBienRequest. Every operation is also declared as a Begin/End pair under AsyncPattern,
 * which WCF maps onto the synchronous method's name by dropping the Begin prefix. Because of that
 * mapping, the two forms must keep matching parameters and result types. Each synchronous method
 * lists the fault types a client proxy can catch as typed FaultException of that type.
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
    public interface IServiceTipoBien
    {
        /// <summary>
        /// Only Add, Update and Delete here list ValidationFaultException, so callers of Get,
        /// GetItem, GetWithSubItems and GetRange cannot receive that fault as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(BusinessLogic.Git.EntTipoBienRequest pValues);
        
        /// <summary>
        /// Both arguments share one type and are told apart by position alone, so a call that swaps
        /// them still compiles and nothing in the contract rejects it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(BusinessLogic.Git.EntTipoBienRequest pValues, BusinessLogic.Git.EntTipoBienRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> Get(BusinessLogic.Git.EntTipoBienRequest pFilter);
        
        /// <summary>
        /// Unlike Get, which returns models, GetItem returns the request type itself, so the type a
        /// caller sends as filter is also the type it gets back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        BusinessLogic.Git.EntTipoBienRequest GetItem(BusinessLogic.Git.EntTipoBienRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(BusinessLogic.Git.EntTipoBienRequest pFilter);
        
        /// <summary>
        /// GetWithSubItems and GetRange take a flag that the contract only carries; the result type
        /// is the same list whether it is true or false.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> GetWithSubItems(BusinessLogic.Git.EntTipoBienRequest pValues, bool pLoadRegiones);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadRegiones);
    
        /// <summary>
        /// Each Begin method takes the same arguments as its synchronous twin plus a callback and a
        /// state object; the state object comes back as AsyncState on the returned IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(BusinessLogic.Git.EntTipoBienRequest pValues, AsyncCallback callback, object state);
    
        /// <summary>
        /// End methods carry no OperationContract of their own; a caller passes the IAsyncResult
        /// from the matching Begin call and receives the synchronous method's result type.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(BusinessLogic.Git.EntTipoBienRequest pValues, BusinessLogic.Git.EntTipoBienRequest pFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(BusinessLogic.Git.EntTipoBienRequest pFilter, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> EndGet(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(BusinessLogic.Git.EntTipoBienRequest pFilter, AsyncCallback callback, object state);
    
        BusinessLogic.Git.EntTipoBienRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(BusinessLogic.Git.EntTipoBienRequest pFilter, AsyncCallback callback, object state);
    
        long EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetWithSubItems(BusinessLogic.Git.EntTipoBienRequest pValues, bool pLoadRegiones, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> EndGetWithSubItems(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, bool pLoadRegiones, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoBienModel> EndGetRange(IAsyncResult asyncResult);
    }
}
