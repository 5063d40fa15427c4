/*
 * Declares the WCF contract for the Juzgado record: add, update, list, fetch one, delete, and a
 * list that can include sub-items, all taking EntJuzgadoRequest. Every operation, GetWithSubItems
 * included, has a Begin/End pair. WCF joins each pair to the synchronous operation named by the
 * Begin method without its prefix. Synchronous members declare typed faults for permission,
 * general errors and timeouts, and Add, Update and Delete also declare a validation fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// The contract takes the interface name because the attribute names none, so a rename changes
    /// what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceJuzgado
    {
        /// <summary>
        /// Only the listed detail types reach a client as typed faults. ValidationFaultException
        /// marks input that was refused.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Add(EntJuzgadoRequest oJuzgado);

        /// <summary>
        /// Value precedes filter. Since both are EntJuzgadoRequest, passing them in reverse still
        /// compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Update(EntJuzgadoRequest oJuzgadoValue, EntJuzgadoRequest oJuzgadoFilter);

        /// <summary>
        /// Get returns EntJuzgadoModel items and declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntJuzgadoModel> Get(EntJuzgadoRequest oJuzgado);

        /// <summary>
        /// GetItem returns an EntJuzgadoRequest rather than a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntJuzgadoRequest GetItem(EntJuzgadoRequest oJuzgado);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        System.Int64 Delete(EntJuzgadoRequest oJuzgado);

        /// <summary>
        /// Takes the same request as Get plus a boolean and returns the same list type. Its async
        /// twin passes that boolean through before the callback and state arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        System.Collections.Generic.List<EntJuzgadoModel> GetWithSubItems(EntJuzgadoRequest oJuzgado, bool pLoadLineasJuzgadoCuenta);

        //Async Methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntJuzgadoRequest oJuzgado, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no attribute and is paired with BeginAdd through the shared Add name. It
        /// needs the IAsyncResult from BeginAdd.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntJuzgadoRequest oJuzgadoValue, EntJuzgadoRequest oJuzgadoFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntJuzgadoRequest oJuzgado, AsyncCallback callback, object state);
        System.Collections.Generic.List<EntJuzgadoModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntJuzgadoRequest oJuzgado, AsyncCallback callback, object state);
        EntJuzgadoRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntJuzgadoRequest oJuzgado, AsyncCallback callback, object state);
        System.Int64 EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Argument order matches the synchronous GetWithSubItems, followed by callback and state;
        /// state is returned as AsyncState on the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntJuzgadoRequest oJuzgado, bool pLoadLineasJuzgadoCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list type as the synchronous GetWithSubItems once the call started by
        /// BeginGetWithSubItems completes.
        /// </summary>
        System.Collections.Generic.List<EntJuzgadoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
