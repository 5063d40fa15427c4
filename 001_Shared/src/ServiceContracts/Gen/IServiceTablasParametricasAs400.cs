/*
 * Declares the WCF contract for adding, updating, reading and deleting
 * EntTablasParametricasAs400Request records. Each operation comes both as a blocking call and as a
 * Begin/End asynchronous pair. Reads return EntTablasParametricasAs400Model lists or a single
 * request object, and writes return a long. An asynchronous caller starts with BeginX and must
 * finish with the matching EndX, passing back the IAsyncResult that BeginX returned.
 */
using Shared.BusinessLogic.Gen;
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Gen
{
    #region IServiceTablasParametricasAs400
    /// <summary>
    /// Because each Begin method's name minus the prefix matches a synchronous method, WCF
    /// describes the pair as one operation with one wire action rather than two separate
    /// operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceTablasParametricasAs400
    {
        /// <summary>
        /// Writes list ValidationFaultException as a typed fault beside the generic, permission and
        /// timeout faults, so clients can catch FaultException&lt;ValidationFaultException&gt; on
        /// its own.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTablasParametricasAs400Request oTablasParametricasAs400);

        /// <summary>
        /// Both arguments have the same request type: the first carries the values to write and the
        /// second the filter that selects what changes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTablasParametricasAs400Request oTablasParametricasAs400Value, EntTablasParametricasAs400Request oTablasParametricasAs400Filter);

        /// <summary>
        /// Reads do not list ValidationFaultException among their faults, unlike Add, Update and
        /// Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTablasParametricasAs400Model> Get(EntTablasParametricasAs400Request oTablasParametricasAs400);

        /// <summary>
        /// Returns a single object of the input request type, not a Model; Get is the operation
        /// that yields Model instances.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTablasParametricasAs400Request GetItem(EntTablasParametricasAs400Request oTablasParametricasAs400);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTablasParametricasAs400Request oTablasParametricasAs400);

        /// <summary>
        /// Takes the same argument as Add, plus the callback that runs when the call completes and
        /// a state object that comes back as IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTablasParametricasAs400Request oTablasParametricasAs400, AsyncCallback callback, object state);
        /// <summary>
        /// End methods have no OperationContract of their own, because WCF pairs each one with its
        /// Begin method by name. EndAdd gives the same long as Add, blocks if the call is still
        /// running, and rethrows any fault that the call produced.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTablasParametricasAs400Request oTablasParametricasAs400Value, EntTablasParametricasAs400Request oTablasParametricasAs400Filter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTablasParametricasAs400Request oTablasParametricasAs400, AsyncCallback callback, object state);
        List<EntTablasParametricasAs400Model> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTablasParametricasAs400Request oTablasParametricasAs400, AsyncCallback callback, object state);
        EntTablasParametricasAs400Request EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTablasParametricasAs400Request oTablasParametricasAs400, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
    #endregion
}
