/*
 * Declares the WCF contract for EntTipoRegimenMatrimonialCCAA records, with add, update, list,
 * fetch one and delete operations. All of them take EntTipoRegimenMatrimonialCCAARequest, and
 * lists come back as EntTipoRegimenMatrimonialCCAAModel. Each blocking method has an asynchronous
 * Begin/End twin that WCF treats as the same operation. Writes declare ValidationFaultException
 * alongside the permission, timeout and generic faults that the reads also declare.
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
    public interface IServiceTipoRegimenMatrimonialCCAA
    {
        /// <summary>
        /// Returns a long and may fault with any of the four listed types, which clients receive as
        /// typed FaultException.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA);

        /// <summary>
        /// The first request carries the value and the second the filter. Being the same type, a
        /// swapped call compiles, and renaming either parameter alters the message contract.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAAValue,
            EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAAFilter);

        /// <summary>
        /// No validation fault is declared for this read.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract()]
        List<EntTipoRegimenMatrimonialCCAAModel> Get(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA);

        /// <summary>
        /// Hands back a request object, not the model type used by Get.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoRegimenMatrimonialCCAARequest GetItem(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA);

        /// <summary>
        /// Declares the same four faults as Add and Update.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA);

        #region Asynchronous
        /// <summary>
        /// Extends Add's parameter list with a callback and state object and returns the
        /// IAsyncResult that EndAdd consumes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Left without OperationContract, since WCF finds it through its Begin partner; it returns
        /// Add's long or rethrows the fault.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Its filter parameter is named oTipoRegimenMatrimonialCCAAFilter while the blocking
        /// Update names it pTipoRegimenMatrimonialCCAAFilter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAAValue,
            EntTipoRegimenMatrimonialCCAARequest oTipoRegimenMatrimonialCCAAFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA, AsyncCallback callback, object state);
        List<EntTipoRegimenMatrimonialCCAAModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndGetItem, which returns the same request type as GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA, AsyncCallback callback, object state);
        EntTipoRegimenMatrimonialCCAARequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoRegimenMatrimonialCCAARequest pTipoRegimenMatrimonialCCAA, AsyncCallback callback, object state);
        System.Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
