/*
 * Declares the WCF service contract for EntBienRequest records: add, update, list, fetch one and
 * delete. Each operation is offered twice, as a blocking method and as a Begin/End pair in the
 * Asynchronous Programming Model. A caller starts an asynchronous call with a Begin method and
 * must later hand the returned IAsyncResult to the End method of the same name, which yields what
 * the blocking method would return. Only the blocking declarations list the typed faults a client
 * can receive.
 */
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    #region DataContract

    using System;
    using System.Collections.Generic;
    using Generic.ExceptionFault;
    using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// ServiceContract exposes every method marked OperationContract as a remote operation;
    /// unmarked methods here are End halves of asynchronous pairs.
    /// </summary>
    [ServiceContract]
    public interface IServiceBien
    {
        /// <summary>
        /// Writes list ValidationFaultException besides the three faults shared by all operations,
        /// so validation failures reach the client as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntBienRequest pValues);

        /// <summary>
        /// Both arguments share one type, so swapping pValues and pFilter still compiles; keep the
        /// declared order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntBienRequest pValues, EntBienRequest pFilter);

        /// <summary>
        /// Reads list no ValidationFaultException, unlike the write operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntBienModel> Get(EntBienRequest pFilter);

        /// <summary>
        /// The result is an EntBienRequest, not an EntBienModel, so it has the same type that
        /// Update and Delete accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntBienRequest GetItem(EntBienRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntBienRequest pFilter);

        /// <summary>
        /// WCF drops the Begin prefix when naming an AsyncPattern operation, so this and Add
        /// describe one operation named Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBienRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Carries no attribute because WCF finds it by name from BeginAdd; it must receive the
        /// IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBienRequest pValues, EntBienRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBienRequest pFilter, AsyncCallback callback, object state);

        List<EntBienModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBienRequest pFilter, AsyncCallback callback, object state);

        EntBienRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBienRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
    #endregion
}
