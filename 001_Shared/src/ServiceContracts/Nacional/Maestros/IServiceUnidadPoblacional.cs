/*
 * Exposes a WCF contract for UnidadPoblacional records. Callers can add, update, list, fetch one
 * or delete, passing an EntUnidadPoblacionalRequest each time. Each synchronous call is mirrored
 * by a Begin/End pair, which WCF maps to the synchronous operation's name by removing the Begin
 * prefix. Only data-changing operations declare ValidationFaultException; every operation declares
 * timeout, permission and generic faults.
 */
using System;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceUnidadPoblacional
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntUnidadPoblacionalRequest UnidadPoblacional);

        /// <summary>
        /// Both parameters are EntUnidadPoblacionalRequest, named as the new values and the filter;
        /// swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntUnidadPoblacionalRequest UnidadPoblacionalValue, EntUnidadPoblacionalRequest UnidadPoblacionalFilter);

        /// <summary>
        /// Returns EntUnidadPoblacionalModel items and declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntUnidadPoblacionalModel> Get(EntUnidadPoblacionalRequest UnidadPoblacional);

        /// <summary>
        /// The single result is typed as the request class, not the model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntUnidadPoblacionalRequest GetItem(EntUnidadPoblacionalRequest UnidadPoblacional);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntUnidadPoblacionalRequest UnidadPoblacional);

        /// <summary>
        /// AsyncPattern lets WCF treat this and EndAdd as the Add operation; callback and state are
        /// not part of the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUnidadPoblacionalRequest UnidadPoblacional, AsyncCallback callback, object state);

        /// <summary>
        /// Receives the IAsyncResult from BeginAdd, returns the long when the call ends and
        /// surfaces any service fault as an exception.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the values-then-filter order of the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUnidadPoblacionalRequest UnidadPoblacionalValue, EntUnidadPoblacionalRequest UnidadPoblacionalFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntUnidadPoblacionalRequest UnidadPoblacional, AsyncCallback callback, object state);

        /// <summary>
        /// Finishes BeginGet with the model list.
        /// </summary>
        List<EntUnidadPoblacionalModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUnidadPoblacionalRequest UnidadPoblacional, AsyncCallback callback, object state);

        /// <summary>
        /// Finishes BeginGetItem and returns the request type.
        /// </summary>
        EntUnidadPoblacionalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUnidadPoblacionalRequest UnidadPoblacional, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
