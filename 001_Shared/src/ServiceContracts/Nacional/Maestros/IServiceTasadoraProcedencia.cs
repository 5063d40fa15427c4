/*
 * Declares a WCF contract for TasadoraProcedencia records with five operations: Add, Update, Get,
 * GetItem and Delete. Each is offered both as a synchronous method and as a Begin/End pair under
 * the asynchronous pattern. Every operation takes EntTasadoraProcedenciaRequest objects, and only
 * Get returns the separate Model type, as a list. The synchronous methods declare which fault
 * types may come back to the caller. WCF treats each Begin/End pair as the same operation as its
 * synchronous twin, so a client can call either form.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Marks the interface for WCF; because no Name or Namespace is set, the contract takes the
    /// attribute's default namespace and the interface name.
    /// </summary>
    [ServiceContract]
    public interface IServiceTasadoraProcedencia
    {
        #region métodos

        //Add 
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTasadoraProcedenciaRequest oTasadoraProcedencia);

        //Update 
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTasadoraProcedenciaRequest oTasadoraProcedenciaValue, EntTasadoraProcedenciaRequest oTasadoraProcedenciaFilter);

        //Get
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTasadoraProcedenciaModel> Get(EntTasadoraProcedenciaRequest oTasadoraProcedencia);

        //GetItem
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTasadoraProcedenciaRequest GetItem(EntTasadoraProcedenciaRequest oTarifa);

        //Delete 
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTasadoraProcedenciaRequest oTasadoraProcedencia);

        #endregion

        #region Métodos asíncronos

        //Add
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTasadoraProcedenciaRequest oTasadoraProcedencia, System.AsyncCallback callback, object state);
        /// <summary>
        /// The End method has no OperationContract of its own; WCF pairs it with BeginAdd by name
        /// and returns here the long that the synchronous Add returns.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        //Update 
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTasadoraProcedenciaRequest oTasadoraProcedenciaValue, EntTasadoraProcedenciaRequest oTasadoraProcedenciaFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Receives the result of BeginUpdate, whose value and filter arguments are both
        /// EntTasadoraProcedenciaRequest, so the compiler will not flag them if they are passed in
        /// swapped order.
        /// </summary>
        long EndUpdate(System.IAsyncResult asyncResult);

        //Get 
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTasadoraProcedenciaRequest oTasadoraProcedencia, System.AsyncCallback callback, object state);
        List<EntTasadoraProcedenciaModel> EndGet(System.IAsyncResult asyncResult);

        //GetItem
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTasadoraProcedenciaRequest oTasadoraProcedencia, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns a Request object rather than a Model, the same shape as the synchronous GetItem.
        /// </summary>
        EntTasadoraProcedenciaRequest EndGetItem(System.IAsyncResult asyncResult);

        //Delete
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTasadoraProcedenciaRequest oTasadoraProcedencia, System.AsyncCallback callback, object state);
        /// <summary>
        /// Must be called with the IAsyncResult returned by BeginDelete to collect the long result.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
