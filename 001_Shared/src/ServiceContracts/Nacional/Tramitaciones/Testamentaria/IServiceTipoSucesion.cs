/*
 * Declares the WCF contract for EntTipoSucesion records: add, update, list, a flagged list named
 * GetWithSubItems, fetch one, and delete. Calls carry EntTipoSucesionRequest, and list results are
 * EntTipoSucesionModel. Every operation has a blocking form plus a Begin/End pair that WCF exposes
 * under the same name. The asynchronous caller must pass Begin's IAsyncResult to the matching End
 * to receive the result or the declared fault.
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
    public interface IServiceTipoSucesion
    {
        /// <summary>
        /// Like Update and Delete, it lists ValidationFaultException; the attribute order is not
        /// significant.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoSucesionRequest oTipoSucesion);

        /// <summary>
        /// Two arguments of one type in value-then-filter order, so a swap is not caught by the
        /// compiler. Their names double as wire message part names.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoSucesionRequest oTipoSucesionValue,
            EntTipoSucesionRequest oTipoSucesionFilter);

        /// <summary>
        /// Reads declare only the permission, timeout and generic faults.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoSucesionModel> Get(EntTipoSucesionRequest oTipoSucesion);

        /// <summary>
        /// Adds a boolean, named after TipoSucesionCCAA, to Get's request. As an extra message part
        /// it must be supplied by all clients.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract()]
        List<EntTipoSucesionModel> GetWithSubItems(
            EntTipoSucesionRequest oTipoSucesion, bool pLoadTipoSucesionCCAA);

        /// <summary>
        /// Returns an EntTipoSucesionRequest rather than a model instance.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoSucesionRequest GetItem(EntTipoSucesionRequest oTipoSucesion);

        /// <summary>
        /// Returns a long and shares Add's fault list.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoSucesionRequest oTipoSucesion);

        #region Asynchronous
        /// <summary>
        /// Takes Add's request plus callback and state and yields the IAsyncResult for EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSucesionRequest oTipoSucesion, AsyncCallback callback, object state);
        /// <summary>
        /// Bound to BeginAdd by name, so it has no OperationContract.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSucesionRequest oTipoSucesionValue,
            EntTipoSucesionRequest oTipoSucesionFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSucesionRequest oTipoSucesion, AsyncCallback callback, object state);
        List<EntTipoSucesionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The boolean keeps its place before the callback and state arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoSucesionRequest oTipoSucesion,
            bool pLoadTipoSucesionCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Returns GetWithSubItems' list once given the IAsyncResult from BeginGetWithSubItems.
        /// </summary>
        List<EntTipoSucesionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSucesionRequest oTipoSucesion, AsyncCallback callback, object state);
        EntTipoSucesionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSucesionRequest oTipoSucesion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
