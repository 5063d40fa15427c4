/*
 * Declares the WCF contract for the Isla record, with Add, Update, Get, GetItem and Delete over
 * EntIslaRequest, each also offered as a Begin/End asynchronous pair. A pair maps onto the
 * synchronous operation whose name matches the Begin method without Begin. Writes declare a
 * validation fault and reads do not.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// No Name or Namespace is set, so the interface name serves as the contract name.
    /// </summary>
    [ServiceContract]
    public interface IServiceIsla
    {
        /// <summary>
        /// Returns an Int64. A client can catch FaultException of ValidationFaultException to
        /// handle refused input apart from the permission, general and timeout faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntIslaRequest oIsla);

        /// <summary>
        /// The argument order is value then filter, and because both share a type, a swap compiles
        /// unnoticed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntIslaRequest oIslaValue, EntIslaRequest oIslaFilter);

        /// <summary>
        /// Returns EntIslaModel objects, not requests.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntIslaModel> Get(EntIslaRequest oIsla);

        /// <summary>
        /// GetItem returns an EntIslaRequest, the same type as its argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntIslaRequest GetItem(EntIslaRequest oIsla);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntIslaRequest oIsla);
        
        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntIslaRequest oIsla, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is found by name alongside BeginAdd and needs the IAsyncResult that BeginAdd
        /// returned.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntIslaRequest oIslaValue, EntIslaRequest oIslaFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntIslaRequest oIsla, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntIslaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntIslaRequest oIsla, AsyncCallback callback, object state);
        EntIslaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntIslaRequest oIsla, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same Int64 as the synchronous Delete.
        /// </summary>
        System.Int64 EndDelete(IAsyncResult asyncResult);
    }
}
