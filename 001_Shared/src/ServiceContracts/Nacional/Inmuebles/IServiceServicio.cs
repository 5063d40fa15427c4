/*
 * Declares the WCF service contract through which clients add, update, list, fetch and delete
 * Servicio records, always sending EntServicioRequest objects. Get returns a list of
 * EntServicioModel, while GetItem returns a single request object. Each operation is offered
 * twice: once synchronously and once as a Begin/End pair in the asynchronous programming model,
 * which WCF maps onto the same operation name. Failures reach callers as the typed SOAP faults
 * declared on the synchronous members.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceServicio
    {
        /// <summary>
        /// Callers must be ready for all four declared faults. The validation fault is declared
        /// only on the operations that write: Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntServicioRequest oServicio);

        /// <summary>
        /// Both arguments have the same type. By their names, the first carries the values to write
        /// and the second selects the records to change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntServicioRequest oServicioValue, EntServicioRequest oServicioFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntServicioModel> Get(EntServicioRequest oServicio);

        /// <summary>
        /// Unlike Get, the result is an EntServicioRequest, not a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        EntServicioRequest GetItem(EntServicioRequest oServicio);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntServicioRequest oTipoServicio);

        #region Async Members
        /// <summary>
        /// Because AsyncPattern is set, WCF drops the Begin prefix, so BeginAdd and EndAdd form the
        /// same Add operation as the synchronous member.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntServicioRequest oServicio, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd, usually inside the callback, and returns
        /// the same long as Add. A fault raised by the call is thrown here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntServicioRequest oServicioValue, EntServicioRequest oServicioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntServicioRequest oServicio, AsyncCallback callback, object state);
        List<EntServicioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntServicioRequest oServicio, AsyncCallback callback, object state);
        EntServicioRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The parameter is named oServicio here, while the synchronous Delete names it
        /// oTipoServicio.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntServicioRequest oServicio, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
