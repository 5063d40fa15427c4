/*
 * Defines the WCF service contract that takes EntTipoSucesionRegionRequest objects and returns
 * EntTipoSucesionRegionModel lists. It exposes six operations: add, update, list, single item,
 * delete and a date range query. Each is repeated as a Begin/End pair so clients can call without
 * blocking. The FaultContract attributes fix which typed faults each operation may send back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;

namespace Shared.ServiceContracts.Git
{
    /// <summary>
    /// Only members marked OperationContract become operations. The End methods stay unmarked
    /// because WCF finds each one by the name of its Begin method.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoSucesionRegion
    {
        /// <summary>
        /// Of the six operations, only Add, Update and Delete list ValidationFaultException, so
        /// only writes can report it as a typed fault. The attribute order varies from member to
        /// member and has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoSucesionRegionRequest pValues);

        /// <summary>
        /// Both arguments share one type, so a call with pValues and pFilter swapped still
        /// compiles; keep the order when calling.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoSucesionRegionRequest pValues, EntTipoSucesionRegionRequest pFilter);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoSucesionRegionModel> Get(EntTipoSucesionRegionRequest pFilter);

        /// <summary>
        /// Returns the request type rather than a model, unlike Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoSucesionRegionRequest GetItem(EntTipoSucesionRegionRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTipoSucesionRegionRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTipoSucesionRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async Methods 

        /// <summary>
        /// Under AsyncPattern, WCF drops the Begin prefix, so this maps to the same Add operation
        /// and message. The callback runs on completion, and state comes back as
        /// IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoSucesionRegionRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoSucesionRegionRequest pValues, EntTipoSucesionRegionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoSucesionRegionRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoSucesionRegionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoSucesionRegionRequest pFilter, AsyncCallback callback, object state);
        EntTipoSucesionRegionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoSucesionRegionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTipoSucesionRegionModel> EndGetRange(IAsyncResult asyncResult);

        #endregion


    }
}
