/*
 * Declares the WCF contract for EntPais records. It offers add, update, list, single fetch and
 * delete both synchronously with declared faults and as Begin/End pairs bound to the same
 * operation names. Inputs are EntPaisRequest, and listing returns EntPaisModel items.
 */
#region using..

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.ServiceModel;
using Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
#endregion

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServicePais
    {
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntPaisRequest oPais);

        /// <summary>
        /// oPaisValue and oPaisFilter share the type EntPaisRequest, so their order is the only
        /// thing separating them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntPaisRequest oPaisValue, EntPaisRequest oPaisFilter);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPaisModel> Get(EntPaisRequest oPais);

        /// <summary>
        /// Returns a single EntPaisRequest rather than a model, unlike Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPaisRequest GetItem(EntPaisRequest oPais);
        
        /// <summary>
        /// Delete, like Add and Update, declares ValidationFaultException, which Get and GetItem do
        /// not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntPaisRequest oPais);

        #region Asynchronous Operations

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPaisRequest oPais, AsyncCallback callback, object state);
        
        long EndAdd(IAsyncResult asyncResult);
        
        /// <summary>
        /// Bound to the Update operation, with the value and filter placed before the callback and
        /// state in the same order as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPaisRequest oPaisValue, EntPaisRequest oPaisFilter, AsyncCallback callback, object state);
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginUpdate; the long result and any fault surface
        /// only here.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPaisRequest oPais, AsyncCallback callback, object state);
        
        List<EntPaisModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPaisRequest oPais, AsyncCallback callback, object state);
        
        EntPaisRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPaisRequest oPais, AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginDelete with that call's IAsyncResult and returns the same long as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }    
}
