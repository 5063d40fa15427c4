/*
 * Defines a WCF contract for ZonaNotaria records, offering add, update, list, single fetch and
 * delete over EntZonaNotariaRequest. Each operation also has a Begin/End pair that WCF maps to the
 * synchronous name, so callers choose blocking or callback style. Add, Update and Delete add
 * ValidationFaultException to the timeout, permission and generic faults every operation declares.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceZonaNotaria
    {
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Add(EntZonaNotariaRequest oZonaNotaria);

    /// <summary>
    /// The values and filter arguments share a type, so the compiler will not catch them being
    /// passed in the wrong order.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Update(EntZonaNotariaRequest oZonaNotariaValue, EntZonaNotariaRequest oZonaNotariaFilter);

    /// <summary>
    /// Yields EntZonaNotariaModel objects and declares no validation fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    List<EntZonaNotariaModel> Get(EntZonaNotariaRequest oZonaNotaria);

    /// <summary>
    /// Returns the request class rather than a model.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    EntZonaNotariaRequest GetItem(EntZonaNotariaRequest oZonaNotaria);

    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Delete(EntZonaNotariaRequest oZonaNotaria);

        /// <summary>
        /// AsyncPattern makes this and EndAdd one Add operation in WCF; only the request is
        /// serialized.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntZonaNotariaRequest oZonaNotaria, AsyncCallback callback, object state);

        /// <summary>
        /// Takes the IAsyncResult from BeginAdd, returns the long and rethrows any service fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the values-then-filter order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntZonaNotariaRequest oZonaNotariaValue, EntZonaNotariaRequest oZonaNotariaFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntZonaNotariaRequest oZonaNotaria, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet.
        /// </summary>
        List<EntZonaNotariaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntZonaNotariaRequest oZonaNotaria, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem, returning the request type.
        /// </summary>
        EntZonaNotariaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntZonaNotariaRequest oZonaNotaria, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
