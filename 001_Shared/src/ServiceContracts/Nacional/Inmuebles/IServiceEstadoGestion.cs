/*
 * Declares the WCF service contract for creating, updating, querying and deleting EntEstadoGestion
 * records. Each operation is offered as a plain call and again as a Begin/End pair under the
 * asynchronous pattern. Requests travel as EntEstadoGestionRequest and lists come back as
 * EntEstadoGestionModel. Only the fault types declared on an operation reach a client as typed
 * FaultException of that type.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceEstadoGestion
    {
        #region SYNCHRONOUS CALL
        /// <summary>
        /// The operations that write (Add, Update, Delete) declare ValidationFaultException, so a
        /// client can catch rejected input as a typed fault; Get and GetItem do not declare it.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntEstadoGestionRequest pValues);

        /// <summary>
        /// Update takes two requests of the same type, one named for the values to write and one
        /// for the filter that selects the records to change.
        /// </summary>
        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEstadoGestionRequest pValues, EntEstadoGestionRequest pFilter);

        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEstadoGestionModel> Get(EntEstadoGestionRequest pFilter);

        /// <summary>
        /// GetItem returns the request type rather than the model type that Get lists, so its
        /// result has the same type that Update and Delete accept.
        /// </summary>
        [OperationContract, FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEstadoGestionRequest GetItem(EntEstadoGestionRequest pFilter);

        [OperationContract, FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEstadoGestionRequest pFilter);
        #endregion

        #region ASYNCHRONOUS CALL
        /// <summary>
        /// AsyncPattern pairs BeginAdd with EndAdd by name, and the End method carries no
        /// OperationContract of its own. Because the pair shares the operation name Add with the
        /// synchronous call, WCF treats it as another way to invoke that same operation rather than
        /// a new one.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEstadoGestionRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEstadoGestionRequest pValues, EntEstadoGestionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEstadoGestionRequest pFilter, AsyncCallback callback, object state);
        List<EntEstadoGestionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEstadoGestionRequest pFilter, AsyncCallback callback, object state);
        EntEstadoGestionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEstadoGestionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
