/*
 * Declares the WCF contract for EntOficinaLiquidadoraCuenta records: add, update, list, single
 * fetch and delete. Each is offered as a synchronous operation with declared faults and again as a
 * Begin/End asynchronous pair. Requests travel as EntOficinaLiquidadoraCuentaRequest. Get answers
 * with EntOficinaLiquidadoraCuentaModel items, while GetItem answers with the request type itself.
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
    /// <summary>
    /// WCF exposes this interface as one endpoint contract, and each method tagged
    /// OperationContract below becomes an operation of it.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficinaLiquidadoraCuenta
    {
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta);

        /// <summary>
        /// The first argument is named as the value and the second as the filter. Both have the
        /// same type, so the compiler cannot catch a swap.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuentaValue, EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuentaFilter);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaLiquidadoraCuentaModel> Get(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta);

        /// <summary>
        /// Returns one object of the request type, not the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntOficinaLiquidadoraCuentaRequest GetItem(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta);
        
        /// <summary>
        /// Delete declares the validation fault just as Add and Update do, here listed last; the
        /// position of a FaultContract attribute changes nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta);

        #region Asynchronous Operations

        /// <summary>
        /// Paired with EndAdd under the operation name Add. A client using this form passes a
        /// callback to be notified and reads its own state object back from the returned
        /// IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta, AsyncCallback callback, object state);
        
        long EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuentaValue, EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuentaFilter, AsyncCallback callback, object state);
        
        long EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta, AsyncCallback callback, object state);
        
        List<EntOficinaLiquidadoraCuentaModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta, AsyncCallback callback, object state);
        
        EntOficinaLiquidadoraCuentaRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaLiquidadoraCuentaRequest oOficinaLiquidadoraCuenta, AsyncCallback callback, object state);
        
        /// <summary>
        /// Completes BeginDelete and returns its long result. A fault raised by the service is
        /// thrown from this call, not from BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }    
}
