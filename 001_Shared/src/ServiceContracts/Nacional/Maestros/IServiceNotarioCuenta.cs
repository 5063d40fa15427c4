/*
 * Declares the WCF contract for notario cuenta records, with Add, Update, Get, GetItem and Delete
 * operations that each take EntNotarioCuentaRequest arguments. Each operation appears twice: once
 * as a blocking method and once as a Begin/End pair in the asynchronous programming model. WCF
 * drops the Begin prefix to name the async pair, so Add and BeginAdd describe one operation and
 * send the same message. An async caller passes the request, a callback and a state object to
 * Begin. It then hands the returned IAsyncResult to the matching End to get the result or the
 * fault.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    #region Namespaces
    
    #region System
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    #endregion
    
    #region Aplication
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using Generic.Validation;
    #endregion

    #endregion
    /// <summary>
    /// Only members marked OperationContract become operations. End methods carry no attribute
    /// because WCF pairs each one with its Begin method by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotarioCuenta
    {
        #region Methods

        #region Add

        /// <summary>
        /// A fault whose detail is not one of these four types does not reach the caller as a typed
        /// FaultException of that type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]        
        [FaultContract(typeof(GenericFaultException))]        
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntNotarioCuentaRequest oNotarioCuenta);

        /// <summary>
        /// The state object is not sent to the service. It comes back unchanged as AsyncState on
        /// the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntNotarioCuentaRequest oNotarioCuenta, 
                                AsyncCallback callback,
                                object state);

        /// <summary>
        /// Takes the IAsyncResult that BeginAdd returned and blocks until the call ends. Any fault
        /// is raised here, not in BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        #endregion

        #region Update
        
        /// <summary>
        /// Value and filter share one type, so swapping them still compiles. Keep value first and
        /// filter second, here and in BeginUpdate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntNotarioCuentaRequest oNotarioCuentaValue, EntNotarioCuentaRequest oNotarioCuentaFilter);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntNotarioCuentaRequest oNotarioCuentaValue, 
                                    EntNotarioCuentaRequest oNotarioCuentaFilter, 
                                    AsyncCallback callback,
                                    object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region Query

        /// <summary>
        /// Unlike Add, Update and Delete, the query calls declare no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntNotarioCuentaModel> Get(EntNotarioCuentaRequest oNotarioCuenta);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntNotarioCuentaRequest oNotarioCuenta, AsyncCallback callback,
                              object state);

        List<EntNotarioCuentaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type, not the EntNotarioCuentaModel type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntNotarioCuentaRequest GetItem(EntNotarioCuentaRequest oNotarioCuenta);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntNotarioCuentaRequest oNotarioCuenta, AsyncCallback callback,
                                    object state);

        EntNotarioCuentaRequest EndGetItem(IAsyncResult asyncResult); 

        #endregion

        #region Delete

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntNotarioCuentaRequest oNotarioCuenta);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntNotarioCuentaRequest oNotarioCuenta, AsyncCallback callback,
                                     object state);

        /// <summary>
        /// Must be called once for each BeginDelete, with the IAsyncResult that BeginDelete
        /// returned.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion
    }
}
