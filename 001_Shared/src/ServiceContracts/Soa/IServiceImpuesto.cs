/*
 * Declares the WCF contract for adding, updating, reading and deleting records described by
 * EntImpuestoRequest, plus a read that takes two extra boolean flags. Unlike the user-token
 * contract, no operation here takes anything but the request objects and, for the async forms, a
 * callback and state. Each blocking operation has a matching Begin/End pair under the IAsyncResult
 * pattern, which WCF maps to the operation of the same base name. Operations that change data
 * declare a validation fault, and reads do not.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;

namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceImpuesto
    {
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntImpuestoRequest pValues);

        /// <summary>
        /// The first argument and the filter share one type, so their order is not checked by the
        /// compiler.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntImpuestoRequest pValues, EntImpuestoRequest pFilter);

        /// <summary>
        /// Read operations list generic, permission and timeout faults only, so a validation
        /// failure is not part of their declared fault set.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImpuestoModel> Get(EntImpuestoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntImpuestoRequest GetItem(EntImpuestoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntImpuestoRequest pFilter);

        /// <summary>
        /// The two flags are positional and of one type, since Boolean and bool are the same C#
        /// type, so swapping them compiles and simply sends them in the other order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImpuestoModel> GetWithSubItems(EntImpuestoRequest pFilter, Boolean pLoadIntervinientes, bool pLoadBienes);

        /// <summary>
        /// The caller must pass the IAsyncResult returned here to EndAdd to collect the long result
        /// or any fault raised by the call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntImpuestoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntImpuestoRequest pValues, EntImpuestoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntImpuestoRequest pFilter, AsyncCallback callback, object state);
        List<EntImpuestoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntImpuestoRequest pFilter, AsyncCallback callback, object state);
        EntImpuestoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntImpuestoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Repeats the two flags in the same order before the callback and state, so any change to
        /// the flags has to be made in both this method and GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntImpuestoRequest pFilter, Boolean pLoadIntervinientes, bool pLoadBienes, AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract attribute here, because WCF finds the End method by name from
        /// BeginGetWithSubItems.
        /// </summary>
        List<EntImpuestoModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }    
}
