/*
 * Declares the WCF service contract for Objeto records: add, update, filtered get, single-item
 * get, delete and a date-range read. Each operation has both a synchronous method and a Begin/End
 * pair. WCF treats each pair as the same operation as the synchronous method of that name, so
 * their parameters and result must agree. Messages carry request and model types from
 * Shared.BusinessLogic.Skynet.Global, shared by service and client.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{

    /// <summary>
    /// Service implementations and generated clients both follow this interface. Changing an
    /// operation's name or signature changes the published contract.
    /// </summary>
    [ServiceContract]
    public interface IServiceObjeto
    {
        #region "sithions operations"
        #region " Add "

        /// <summary>
        /// Add declares four fault detail types, including ValidationFaultException. The order of
        /// the FaultContract attributes is not significant.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pValues);
        #endregion

        #region " Update "

        /// <summary>
        /// Update takes the values request first and the filter request second, both of type
        /// EntObjetoRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter);

        #endregion

        #region " Get "

        /// <summary>
        /// Get, GetItem and GetRange declare permission, generic and timeout faults only. None of
        /// them lists ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntObjetoModel> Get(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter);
                
        #endregion

        #region " GetItem "
                
        /// <summary>
        /// GetItem returns an EntObjetoRequest, the same type as its filter, while the list
        /// operations return EntObjetoModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest GetItem(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter);

        #endregion

        #region " Delete "

        /// <summary>
        /// Delete takes a filter request and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter);

        #endregion

        #region " GetRange "
                
        /// <summary>
        /// GetRange is selected only by the two dates.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntObjetoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion

        #region "Async Operations"

        #region " AddAsync "

        /// <summary>
        /// BeginAdd and EndAdd form the asynchronous form of Add. Their leading parameters must
        /// stay identical to Add's so WCF maps them to the same operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes the IAsyncResult from BeginAdd and returns Add's long. A fault from the
        /// call surfaces here.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region " UpdateAsync "

        /// <summary>
        /// BeginUpdate keeps pValues ahead of pFilter, as in Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region " GetAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntObjetoModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region " GetItemAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region " DeleteAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Skynet.Global.EntObjetoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region " GetRangeAsync "

        /// <summary>
        /// BeginGetRange and EndGetRange mirror GetRange: the same two dates in, and the same model
        /// list out.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntObjetoModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
        #endregion
        #endregion


    }
}
