/*
 * Declares a WCF contract for Zona records with operations to add, update, list, fetch and delete,
 * each built on EntZonaRequest. A Begin/End asynchronous pair mirrors each operation. WCF names
 * the pair after the synchronous method, so both reach the same operation. Validation faults are
 * declared only where data is written.
 */
using System;
using System.Collections.Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceZona
    {
                [OperationContract]
                [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntZonaRequest oZona);

                /// <summary>
                /// The two EntZonaRequest arguments are named as values and filter; the same type
                /// means a swapped call still compiles.
                /// </summary>
                [OperationContract]
                [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntZonaRequest oZonaValue, EntZonaRequest oZonaFilter);

        /// <summary>
        /// Returns EntZonaModel items; this read declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntZonaModel> Get(EntZonaRequest oZona);

        /// <summary>
        /// Returns an EntZonaRequest rather than a model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntZonaRequest GetItem(EntZonaRequest oZona);

                [OperationContract]
                [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntZonaRequest oZona);

        /// <summary>
        /// Paired by name with EndAdd so WCF handles both as Add; the callback and state never
        /// leave the client.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaRequest oZona, AsyncCallback callback, object state);

        /// <summary>
        /// Supply the IAsyncResult from BeginAdd; this gives the long result and throws any
        /// returned fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Uses the same argument order as Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaRequest oZonaValue, EntZonaRequest oZonaFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaRequest oZona, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet.
        /// </summary>
        List<EntZonaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaRequest oZona, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem with the request type.
        /// </summary>
        EntZonaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaRequest oZona, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
