/*
 * Declares a WCF contract for maintaining IndicadorCalidad records through
 * EntIndicadorCalidadRequest objects, offering Add, Update, Get, GetItem and Delete. Each
 * operation is also exposed as a Begin/End pair. WCF maps the pair onto the synchronous
 * operation's name, so clients may call either style against the same service. Only Add, Update
 * and Delete list ValidationFaultException among their faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.Calidad;

namespace Shared.ServiceContracts.Nacional.Maestros.Calidad
{
    [ServiceContract]
    public interface IServiceIndicadorCalidad
    {
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Add(EntIndicadorCalidadRequest oIndicadorCalidad);

    /// <summary>
    /// The value and filter arguments have the same type; keep the order, since the compiler will
    /// not flag a swap.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Update(EntIndicadorCalidadRequest oIndicadorCalidadValue, EntIndicadorCalidadRequest oIndicadorCalidadFilter);

    /// <summary>
    /// Lists EntIndicadorCalidadModel objects; no validation fault is declared for this read.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    List<EntIndicadorCalidadModel> Get(EntIndicadorCalidadRequest oIndicadorCalidad);

    /// <summary>
    /// Gives back an EntIndicadorCalidadRequest, not a model, for the single matching item.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    EntIndicadorCalidadRequest GetItem(EntIndicadorCalidadRequest oIndicadorCalidad);

    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Delete(EntIndicadorCalidadRequest oIndicadorCalidad);

        /// <summary>
        /// AsyncPattern makes WCF derive the operation name Add from this method; only the request
        /// is serialized, not callback or state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntIndicadorCalidadRequest oIndicadorCalidad, AsyncCallback callback, object state);

        /// <summary>
        /// Call once with the IAsyncResult from BeginAdd to obtain the long result; faults raised
        /// by the service appear as exceptions from this call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes value and filter in the same order as the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntIndicadorCalidadRequest oIndicadorCalidadValue, EntIndicadorCalidadRequest oIndicadorCalidadFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntIndicadorCalidadRequest oIndicadorCalidad, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGet and returns the model list.
        /// </summary>
        List<EntIndicadorCalidadModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntIndicadorCalidadRequest oIndicadorCalidad, AsyncCallback callback, object state);

        /// <summary>
        /// Completes BeginGetItem; the result type is the request class, as in GetItem.
        /// </summary>
        EntIndicadorCalidadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntIndicadorCalidadRequest oIndicadorCalidad, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
