/*
 * Specifies the WCF contract for EntProtocoloRegistroRequest data: add, update, list, single-item
 * read, delete, and a list read that can also load related sub-items. Each operation takes a
 * TipoDelegacion. GetWithSubItems names that parameter mTipoDelegacion instead of pDelegacion.
 * Each synchronous operation has a matching AsyncPattern Begin/End pair that WCF treats as the
 * same operation. Fault contracts are declared only on the synchronous methods.
 */
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceProtocoloRegistro
    {
        /// <summary>
        /// ValidationFaultException is declared here and on Update and Delete, but on none of the
        /// three read operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// Update receives two EntProtocoloRegistroRequest arguments that are told apart only by
        /// order and name, so swapping them at a call site still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(EntProtocoloRegistroRequest oProtocoloRegistroValue, EntProtocoloRegistroRequest oProtocoloRegistroFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Get returns EntProtocoloRegistroModel items, while GetItem returns the request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<EntProtocoloRegistroModel> Get(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        EntProtocoloRegistroRequest GetItem(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// This extends Get with two bool flags named after ProtocoloPagoRegistro and
        /// ProtocoloSubsanacion. The delegation parameter is named mTipoDelegacion. In WCF
        /// parameter names form the message parts, so the Begin variant must use the same names to
        /// map onto this operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<EntProtocoloRegistroModel> GetWithSubItems(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion mTipoDelegacion, bool pLoadProtocoloPagoRegistro, bool pLoadProtocoloSubsanacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion);

        /// <summary>
        /// BeginAdd shares the Add operation name once WCF strips the Begin prefix. It adds the APM
        /// callback and state arguments after the contract parameters.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd completes the BeginAdd call started with the IAsyncResult passed in. Results and
        /// faults surface here.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloRegistroRequest oProtocoloRegistroValue, EntProtocoloRegistroRequest oProtocoloRegistroFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloRegistroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Async form of GetWithSubItems. The two flags and mTipoDelegacion keep the same order and
        /// names as the synchronous method so that both map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion mTipoDelegacion, bool pLoadProtocoloPagoRegistro, bool pLoadProtocoloSubsanacion, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns the same list type as GetWithSubItems.
        /// </summary>
        List<EntProtocoloRegistroModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete close the set, so each synchronous operation in this contract
        /// has an async pair.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloRegistroRequest oProtocoloRegistro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }
}
