/*
 * Declares the WCF service contract for EntTipoIncompatibilidad entities with six operations: Add,
 * Update and Delete return a long, Get and GetRange return lists of EntTipoIncompatibilidadModel,
 * and GetItem returns one EntTipoIncompatibilidadRequest. It carries no load flags and no
 * GetWithSubItems operation. Each operation also has a Begin/End pair under AsyncPattern; WCF maps
 * the pair onto the synchronous operation's name, so both forms must agree on parameters and
 * result.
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
    public interface IServiceTipoIncompatibilidad
    {
        /// <summary>
        /// Add, Update and Delete list ValidationFaultException; the read operations list only the
        /// generic, permission and timeout faults, so a typed validation fault cannot reach their
        /// callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(BusinessLogic.Git.EntTipoIncompatibilidadRequest pValues);
        
        /// <summary>
        /// pValues comes first and pFilter second; because they share a type, a call with the two
        /// swapped still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(BusinessLogic.Git.EntTipoIncompatibilidadRequest pValues, BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoIncompatibilidadModel> Get(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        BusinessLogic.Git.EntTipoIncompatibilidadRequest GetItem(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter);
        
        /// <summary>
        /// GetRange takes only two DateTime values and puts no order or limit on them at the
        /// contract level.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoIncompatibilidadModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);
        
        /// <summary>
        /// BeginAdd takes Add's argument plus a callback run on completion and a state object
        /// returned as the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(BusinessLogic.Git.EntTipoIncompatibilidadRequest pValues, AsyncCallback callback, object state);
    
        /// <summary>
        /// EndAdd takes the IAsyncResult from BeginAdd and yields the same long that Add returns;
        /// each End method below follows this rule.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginUpdate(BusinessLogic.Git.EntTipoIncompatibilidadRequest pValues, BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGet(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoIncompatibilidadModel> EndGet(IAsyncResult asyncResult);
    
        /// <summary>
        /// The Begin/End pair for GetItem returns the request type, matching the synchronous
        /// GetItem.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetItem(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter, AsyncCallback callback, object state);
    
        BusinessLogic.Git.EntTipoIncompatibilidadRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginDelete(BusinessLogic.Git.EntTipoIncompatibilidadRequest pFilter, AsyncCallback callback, object state);
    
        long EndDelete(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetRange(System.DateTime dateFrom, System.DateTime dateTo, AsyncCallback callback, object state);
    
        System.Collections.Generic.List<BusinessLogic.Git.EntTipoIncompatibilidadModel> EndGetRange(IAsyncResult asyncResult);
    }
}
