/*
 * Defines a WCF service contract for reading and changing records through request objects. Add,
 * Update and Delete change records and return a long, while Get, GetWithSubItems and GetItem read
 * them. Each operation also has a Begin/End pair under the asynchronous pattern, which WCF binds
 * to the synchronous method of the same name without the Begin prefix, so both forms are one
 * operation on the wire. Only the synchronous methods list the faults a client can catch.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.ConsultaLegal
{
    [ServiceContract]
    public interface IServiceConsultaLegal
    {
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntConsultaLegalRequest oConsultaLegal);

        /// <summary>
        /// Both parameters have the same type, the value object first and the filter object second,
        /// so the compiler cannot catch a call that passes them in the wrong order.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntConsultaLegalRequest oConsultaLegalValue, EntConsultaLegalRequest oConsultaLegalFilter);

        /// <summary>
        /// Unlike Add, Update and Delete, this read declares no ValidationFaultException, so a
        /// client sees only timeout, generic and permission faults here.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntConsultaLegalModel> Get(EntConsultaLegalRequest oConsultaLegal);

        /// <summary>
        /// Returns the request type instead of a model list, so its result has the same shape that
        /// Add, Update and Delete accept.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntConsultaLegalRequest GetItem(EntConsultaLegalRequest oConsultaLegal);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntConsultaLegalRequest oConsultaLegal);

        /// <summary>
        /// Takes the same request, returns the same model list and declares the same three faults
        /// as Get; at the contract level only the operation name sets the two apart.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntConsultaLegalModel> GetWithSubItems(EntConsultaLegalRequest oConsultaLegal);

        #region AsyncPatterns
        /// <summary>
        /// The caller passes a callback and a state object and gets an IAsyncResult back; the
        /// value, or any fault, is only available from EndAdd called with that IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConsultaLegalRequest oConsultaLegal, AsyncCallback callback, object state);
        /// <summary>
        /// The End half has no OperationContract attribute, because WCF takes the attribute from
        /// the Begin half of the pair.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConsultaLegalRequest oConsultaLegalValue, EntConsultaLegalRequest oConsultaLegalFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConsultaLegalRequest oConsultaLegal, AsyncCallback callback, object state);
        List<EntConsultaLegalModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConsultaLegalRequest oConsultaLegal, AsyncCallback callback, object state);
        EntConsultaLegalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConsultaLegalRequest oConsultaLegal, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntConsultaLegalRequest oConsultaLegal, AsyncCallback callback, object state);
        List<EntConsultaLegalModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
