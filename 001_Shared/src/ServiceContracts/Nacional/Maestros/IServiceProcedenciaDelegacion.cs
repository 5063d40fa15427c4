/*
 * Declares the WCF contract for ProcedenciaDelegacion records, where each of the five operations
 * takes a TipoDelegacion from Shared.Tipos alongside the request. The synchronous operations
 * declare their faults. Each also has a Begin/End pair that WCF exposes as the same operation,
 * with the TipoDelegacion placed before the callback and state. Get returns a list of
 * EntProcedenciaDelegacionModel, and GetItem returns the request type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Every operation on this contract takes a TipoDelegacion as its last data parameter, so
    /// callers choose one on each call.
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaDelegacion
    {
        /// <summary>
        /// TipoDelegacion is passed as its own parameter rather than inside the request, so it is
        /// serialized as a separate part of the message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion);

        /// <summary>
        /// Both requests share one type: the value request comes first, the filter second and the
        /// TipoDelegacion last.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntProcedenciaDelegacionRequest oProDelValue, EntProcedenciaDelegacionRequest oProDelFilter, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaDelegacionModel> Get(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProcedenciaDelegacionRequest GetItem(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion);

        /// <summary>
        /// Of the five operations, only Add, Update and Delete declare the validation fault; Get
        /// and GetItem do not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the same three data parameters as Update, followed by the callback and the state
        /// object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaDelegacionRequest oProDelValue, EntProcedenciaDelegacionRequest oProDelFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProcedenciaDelegacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProcedenciaDelegacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaDelegacionRequest oProDel, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long result of the Delete started by BeginDelete, or throws the fault the
        /// service sent.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
