/*
 * Declares the WCF contract for EntTipoRegimenMatrimonial records. It covers add, update, list,
 * fetch one and delete, plus a list variant, GetWithSubItems, that takes a boolean flag. Requests
 * travel as EntTipoRegimenMatrimonialRequest, and lists come back as
 * EntTipoRegimenMatrimonialModel. Every operation has a blocking form and a Begin/End pair, and
 * WCF exposes each pair under the blocking method's name once Begin is dropped. A client using the
 * asynchronous form must call Begin, keep the returned IAsyncResult, and pass it to the matching
 * End to get the result or the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Shared.BusinessLogic;
using Generic;
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract()]
    public interface IServiceTipoRegimenMatrimonial
    {
        /// <summary>
        /// All three writes list ValidationFaultException among their faults, and the order of
        /// these attributes does not matter.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial);

        /// <summary>
        /// Value and filter share one type, so only their position and names distinguish them.
        /// Those parameter names are also message part names on the wire.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonialValue,
            EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonialFilter);


        /// <summary>
        /// The read operations omit ValidationFaultException from their declared faults.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoRegimenMatrimonialModel> Get(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial);

        /// <summary>
        /// Same request and faults as Get, plus a boolean whose name refers to
        /// TipoRegimenMatrimonialCCAA. That boolean is a second message part, so it must be
        /// supplied by every client.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoRegimenMatrimonialModel> GetWithSubItems(
            EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial, bool pLoadTipoRegimenMatrimonialCCAA);


        /// <summary>
        /// Returns a single EntTipoRegimenMatrimonialRequest rather than a model.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoRegimenMatrimonialRequest GetItem(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial);


        /// <summary>
        /// The parameter name oParentesco is what WCF puts on the wire for this operation, and it
        /// differs from the name BeginDelete uses.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract()]
        long Delete(EntTipoRegimenMatrimonialRequest oParentesco);

        #region Asynchronous
        /// <summary>
        /// Adds the callback and state arguments to Add's parameter and returns the IAsyncResult
        /// for EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial, AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract here: WCF links End methods to their Begin by name.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonialValue,
            EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonialFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial, AsyncCallback callback, object state);
        List<EntTipoRegimenMatrimonialModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the boolean flag in the same position as in GetWithSubItems, ahead of the callback
        /// and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial,
            bool pLoadTipoRegimenMatrimonialCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list type as the blocking GetWithSubItems once given
        /// BeginGetWithSubItems' IAsyncResult.
        /// </summary>
        List<EntTipoRegimenMatrimonialModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial, AsyncCallback callback, object state);
        EntTipoRegimenMatrimonialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoRegimenMatrimonialRequest oTipoRegimenMatrimonial, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
