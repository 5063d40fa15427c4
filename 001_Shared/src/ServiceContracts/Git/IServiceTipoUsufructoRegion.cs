/*
 * Defines the WCF service contract that takes EntTipoUsufructoRegionRequest objects and returns
 * EntTipoUsufructoRegionModel lists. It offers add, update, list, single item, delete and date
 * range operations. Each has a Begin/End twin for asynchronous calls. The FaultContract attributes
 * list the typed faults the service may send for each operation, which clients can catch as
 * FaultException of that type.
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
    /// Any change to a signature or attribute here changes the wire contract, so the service and
    /// the clients built from it must change together.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoUsufructoRegion
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntTipoUsufructoRegionRequest pValues);

        /// <summary>
        /// Update gets two objects of one type, values and filter, so the argument order is the
        /// only thing keeping them apart.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoUsufructoRegionRequest pValues, EntTipoUsufructoRegionRequest pFilter);

        /// <summary>
        /// The read operations here declare no ValidationFaultException, unlike Add, Update and
        /// Delete.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoUsufructoRegionModel> Get(EntTipoUsufructoRegionRequest pFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTipoUsufructoRegionRequest GetItem(EntTipoUsufructoRegionRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntTipoUsufructoRegionRequest pFilter);

        /// <summary>
        /// Takes only two DateTime values; the contract itself does not check their order.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoUsufructoRegionModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async Methods 

        /// <summary>
        /// BeginAdd maps to the Add operation once WCF strips the Begin prefix. The callback fires
        /// on completion, and state is handed back through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoUsufructoRegionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Call only with the IAsyncResult from BeginAdd; it returns Add's long or throws the
        /// call's fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoUsufructoRegionRequest pValues, EntTipoUsufructoRegionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoUsufructoRegionRequest pFilter, AsyncCallback callback, object state);
        List<EntTipoUsufructoRegionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoUsufructoRegionRequest pFilter, AsyncCallback callback, object state);
        EntTipoUsufructoRegionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoUsufructoRegionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTipoUsufructoRegionModel> EndGetRange(IAsyncResult asyncResult);

        #endregion


    }
}
