/*
 * Declares the WCF service contract for ChecklistServicio records: synchronous create, update,
 * list, single-item and delete operations plus Begin/End asynchronous counterparts. Inputs are
 * EntChecklistServicioRequest objects acting as values or filters, and Get returns
 * EntChecklistServicioModel items.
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
    public interface IServiceChecklistServicio
    {
        /// <summary>
        /// Declared faults let the service send PermissionNotFoundException,
        /// ValidationFaultException, TimeOutException or GenericFaultException details that the
        /// client can catch as typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntChecklistServicioRequest pValues);

        /// <summary>
        /// pValues gives the new data and pFilter chooses which records receive it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntChecklistServicioRequest pValues, EntChecklistServicioRequest pFilter);

        /// <summary>
        /// Read operations leave out ValidationFaultException, so a validation fault detail is not
        /// part of this operation's contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntChecklistServicioModel> Get(EntChecklistServicioRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntChecklistServicioRequest GetItem(EntChecklistServicioRequest pFilter);

        /// <summary>
        /// Delete selects records only through pFilter and declares validation faults like the
        /// other write calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntChecklistServicioRequest pFilter);

        #region Async Methods

        /// <summary>
        /// Each Begin method starts the call and returns an IAsyncResult; the matching End method,
        /// found by name, takes that result and returns the value the synchronous version would.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntChecklistServicioRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntChecklistServicioRequest pValues, EntChecklistServicioRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntChecklistServicioRequest pFilter, AsyncCallback callback, object state);
        List<EntChecklistServicioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntChecklistServicioRequest pFilter, AsyncCallback callback, object state);
        EntChecklistServicioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntChecklistServicioRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
