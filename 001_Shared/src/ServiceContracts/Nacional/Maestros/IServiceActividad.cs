/*
 * Declares the WCF contract for EntActividadRequest data. Beside the usual Add, Update, Get,
 * GetItem and Delete, it adds GetWithSubItems and Copiar. Every synchronous operation declares
 * TimeOutException, PermissionNotFoundException and GenericFaultException as typed faults. Add,
 * Update, Delete and Copiar also declare ValidationFaultException. Each operation has an
 * asynchronous Begin/End twin that WCF maps onto the same operation name, so both forms produce
 * identical messages and a client may pick either one per call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Entities;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceActividad
    {
        /// <summary>
        /// The declared fault types are the ones a client can catch as FaultException&lt;T&gt;; any
        /// other service exception arrives as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntActividadRequest oActividad);

        /// <summary>
        /// The first argument carries the values and the second the filter, and both are sent
        /// together in one request message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntActividadRequest oActividadValue, EntActividadRequest oActividadFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntActividadModel> Get(EntActividadRequest oActividad);

        /// <summary>
        /// Same filter and result types as Get, plus a bool sent in the same request; the contract
        /// itself does not say what changes when it is true.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntActividadModel> GetWithSubItems(EntActividadRequest oActividad, bool pLoadActividadUsuario);

        /// <summary>
        /// Returns a single EntActividadRequest, not a model list like Get and GetWithSubItems.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntActividadRequest GetItem(EntActividadRequest oActividad);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntActividadRequest oActividad);

        /// <summary>
        /// Copiar is the only operation here not built around EntActividadRequest. Its message
        /// carries just three ints and it returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Copiar(int pCodigoDocumentoOrigen, int pCodigoProcedencia, int pCodigoDocumentoDestino);

        /// <summary>
        /// Maps to the Add operation, so it must keep the same number and types of parameters as
        /// Add, ahead of the callback and state arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntActividadRequest oActividad, AsyncCallback callback, object state);
        /// <summary>
        /// End has no OperationContract; WCF matches it to BeginAdd by name, and it must return the
        /// same long type as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntActividadRequest oActividadValue, EntActividadRequest oActividadFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntActividadRequest oActividad, AsyncCallback callback, object state);
        List<EntActividadModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The bool must stay in the same position as in GetWithSubItems, because WCF requires the
        /// synchronous and asynchronous forms to describe one message shape.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntActividadRequest oActividad, bool pLoadActividadUsuario, AsyncCallback callback, object state);
        List<EntActividadModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntActividadRequest oActividad, AsyncCallback callback, object state);
        EntActividadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntActividadRequest oActividad, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The three ints keep Copiar's order and types, so one operation description covers both
        /// the blocking and the asynchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCopiar(int pCodigoDocumentoOrigen, int pCodigoProcedencia, int pCodigoDocumentoDestino, AsyncCallback callback, object state);
        /// <summary>
        /// Passing the IAsyncResult from BeginCopiar returns the same long that Copiar would
        /// return, or throws the fault the service returned.
        /// </summary>
        long EndCopiar(IAsyncResult asyncResult);
    }


}
