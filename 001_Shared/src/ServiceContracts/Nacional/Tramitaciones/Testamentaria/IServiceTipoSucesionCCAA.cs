/*
 * Declares the WCF contract for EntTipoSucesionCCAA records, offering add, update, list, fetch one
 * and delete. Requests are EntTipoSucesionCCAARequest, and lists return EntTipoSucesionCCAAModel.
 * Each blocking method has a Begin/End pair that WCF exposes under the same operation name. Faults
 * listed per operation reach clients as typed FaultException, and only the writes declare
 * ValidationFaultException.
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
    public interface IServiceTipoSucesionCCAA
    {
        /// <summary>
        /// The four declared faults here match those of Update and Delete.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoSucesionCCAARequest oTipoSucesionCCAA);

        /// <summary>
        /// Value precedes filter and both share a type, so argument order must be kept by callers.
        /// Parameter names form part of the message contract.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        long Update(EntTipoSucesionCCAARequest oTipoSucesionCCAAValue,
            EntTipoSucesionCCAARequest oTipoSucesionCCAAFilter);

        /// <summary>
        /// Declares no validation fault, as GetItem also does not.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoSucesionCCAAModel> Get(EntTipoSucesionCCAARequest oTipoSucesionCCAA);

        /// <summary>
        /// Gives back the request type, not EntTipoSucesionCCAAModel.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        EntTipoSucesionCCAARequest GetItem(EntTipoSucesionCCAARequest oTipoSucesionCCAA);

        /// <summary>
        /// Returns a long for the removal request.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoSucesionCCAARequest oTipoSucesionCCAA);

        #region Asynchronous
        /// <summary>
        /// Adds the callback and state arguments to Add's request and returns the IAsyncResult that
        /// EndAdd needs.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSucesionCCAARequest oTipoSucesionCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Paired with BeginAdd by name rather than by attribute; it returns Add's long or raises
        /// its fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSucesionCCAARequest oTipoSucesionCCAAValue,
            EntTipoSucesionCCAARequest oTipoSucesionCCAAFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSucesionCCAARequest oTipoSucesionCCAA, AsyncCallback callback, object state);
        List<EntTipoSucesionCCAAModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndGetItem with the same result type as GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSucesionCCAARequest oTipoSucesionCCAA, AsyncCallback callback, object state);
        EntTipoSucesionCCAARequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSucesionCCAARequest oTipoSucesionCCAA, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
