/*
 * Declares the WCF contract for equivalence-table records: add, update, list, fetch one and
 * delete, each offered as a synchronous operation and again as a Begin/End pair under the
 * asynchronous pattern. Every call carries only EntTablaEquivalenciaRequest objects. Lists come
 * back as EntTablaEquivalenciaModel, while GetItem returns the request type itself. The three
 * write operations return a long and declare ValidationFaultException, which the two read
 * operations do not. A client using the asynchronous form must call each End method with the
 * IAsyncResult that the matching Begin returned.
 */
using System;
using Shared.Security;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{

    /// <summary>
    /// Servicio para la entidad de tablaequivalencia
    /// </summary>
    [ServiceContract]
    public interface IServiceTablaEquivalencia
    {
        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oTablaEq"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTablaEquivalenciaRequest oTablaEq);

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="oTablaEqValue"></param>
        /// <param name="oTablaEqFilter"></param>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTablaEquivalenciaRequest oTablaEqValue, EntTablaEquivalenciaRequest oTablaEqFilter);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTablaEq"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTablaEquivalenciaModel> Get(EntTablaEquivalenciaRequest oTablaEq);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTablaEq"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]

        EntTablaEquivalenciaRequest GetItem(EntTablaEquivalenciaRequest oTablaEq);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="oTablaEq"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTablaEquivalenciaRequest oTablaEq);

        #region Metodos asíncronos

        //INSERT
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTablaEquivalenciaRequest oTablaEq, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd and returns the same long the synchronous Add returns. WCF pairs it
        /// with BeginAdd by the shared name Add, so it carries no OperationContract of its own.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        //UPDATE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTablaEquivalenciaRequest oTablaEqValue, EntTablaEquivalenciaRequest oTablaEqFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginUpdate. Both request objects were fixed when Begin was
        /// called, so only the long result comes back here.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTablaEquivalenciaRequest oTablaEq, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the model list for the request given to BeginGet. Under the asynchronous
        /// pattern, calling it before the operation has finished blocks until it does.
        /// </summary>
        List<EntTablaEquivalenciaModel> EndGet(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTablaEquivalenciaRequest oTablaEq, AsyncCallback callback, object state);
        /// <summary>
        /// Yields a single EntTablaEquivalenciaRequest, the same type that was passed in, just as
        /// the synchronous GetItem does.
        /// </summary>
        EntTablaEquivalenciaRequest EndGetItem(IAsyncResult asyncResult);

        //DELETE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTablaEquivalenciaRequest oTablaEq, AsyncCallback callback, object state);
        /// <summary>
        /// Finishes BeginDelete and returns its long. A fault raised by the call reaches the client
        /// when this End method runs, not at Begin.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }



}
