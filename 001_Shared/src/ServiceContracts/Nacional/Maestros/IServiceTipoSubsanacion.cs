/*
 * Defines a WCF contract for TipoSubsanacion records. It offers Add, Update, Get, GetItem and
 * Delete, each passing an EntTipoSubsanacionRequest. Every synchronous operation has an
 * asynchronous Begin/End twin that WCF maps to the same operation name, giving callers a blocking
 * or a callback-based path to the same service. Operations that change data declare a validation
 * fault besides the timeout, permission and generic faults common to all.
 */
using System;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceTipoSubsanacion
    {
                [OperationContract] [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntTipoSubsanacionRequest oTipoSubsanacion);

                /// <summary>
                /// The first argument is named as the values and the second as the filter; both are
                /// EntTipoSubsanacionRequest, so argument order is not type-checked.
                /// </summary>
                [OperationContract] [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoSubsanacionRequest oTipoSubsanacionValue, EntTipoSubsanacionRequest oTipoSubsanacionFilter);

        /// <summary>
        /// Reads return EntTipoSubsanacionModel items and cannot raise the declared validation
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoSubsanacionModel> Get(EntTipoSubsanacionRequest oTipoSubsanacion);

        /// <summary>
        /// Returns an EntTipoSubsanacionRequest instead of a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoSubsanacionRequest GetItem(EntTipoSubsanacionRequest oTipoSubsanacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTipoSubsanacionRequest oTipoSubsanacion);

        /// <summary>
        /// Paired by name with EndAdd; WCF sends only the request argument, while callback and
        /// state remain local to the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSubsanacionRequest oTipoSubsanacion, AsyncCallback callback, object state);

        /// <summary>
        /// Pass the IAsyncResult from BeginAdd; this returns the long once the call finishes and
        /// throws any fault the service returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Argument order matches the synchronous Update: values first, filter second.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSubsanacionRequest oTipoSubsanacionValue, EntTipoSubsanacionRequest oTipoSubsanacionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSubsanacionRequest oTipoSubsanacion, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet with the list of models.
        /// </summary>
        List<EntTipoSubsanacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSubsanacionRequest oTipoSubsanacion, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem, yielding the request type as GetItem does.
        /// </summary>
        EntTipoSubsanacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSubsanacionRequest oTipoSubsanacion, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginDelete and returns its long.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
