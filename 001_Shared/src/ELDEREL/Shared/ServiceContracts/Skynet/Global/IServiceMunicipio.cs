/*
 * Declares the WCF service contract for Municipio records. Besides add, update, filtered get,
 * single-item get and delete, it offers a date-range read and a filtered read, each with boolean
 * switches that add related data to the result. Every operation has a synchronous form and a
 * Begin/End form. WCF pairs each Begin/End form with the synchronous method of the same operation
 * name, so the boolean switches must appear in the same order in both. Messages use the shared
 * request and model types from Shared.BusinessLogic.Skynet.Global.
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
    /// Changing an operation name or signature here changes the contract, both for the service that
    /// implements it and for every client generated from it.
    /// </summary>
    [ServiceContract]
    public interface IServiceMunicipio
    {
        #region "sithions operations"
        #region " Add "

        /// <summary>
        /// Add declares validation, generic, permission and timeout faults. It is one of the three
        /// write operations, together with Update and Delete, that can report a
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pValues);
        #endregion

        #region " Update "

        /// <summary>
        /// Update receives the new values and the filter as two separate instances of the same
        /// request type, in that order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter);

        #endregion

        #region " Get "

        /// <summary>
        /// Get declares no ValidationFaultException. The order of the three FaultContract
        /// attributes differs from Add's, but attribute order has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> Get(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter);
                
        #endregion

        #region " GetItem "
                
        /// <summary>
        /// GetItem returns an EntMunicipioRequest rather than an EntMunicipioModel, unlike the list
        /// operations in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest GetItem(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter);

        #endregion

        #region " Delete "

        /// <summary>
        /// Delete selects by a filter request and returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter);

        #endregion

        #region " GetRange "
                
        /// <summary>
        /// Unlike the GetRange of the other contracts in this namespace, this one takes a third
        /// argument, pLoadSinonimos. Each caller must pass it explicitly, because the contract
        /// gives it no default.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSinonimos);

        #endregion
               
        #region " GetWithSubitems "
        /// <summary>
        /// GetWithSubItems combines a filter with two independent switches, pLoadSinonimos and
        /// pLoadOrdenanzas. All four combinations of the two switches are valid calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> GetWithSubItems(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, bool pLoadSinonimos, bool pLoadOrdenanzas);
        #endregion

        #region "Async Operations"

        #region " AddAsync "

        /// <summary>
        /// BeginAdd and EndAdd form the asynchronous form of Add. WCF requires the parameters
        /// before callback and state to match Add exactly.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd must be given the IAsyncResult from BeginAdd. It returns Add's long and rethrows
        /// any fault from the call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region " UpdateAsync "

        /// <summary>
        /// BeginUpdate keeps pValues before pFilter, the same order as Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region " GetAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region " GetItemAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region " DeleteAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region " GetRangeAsync "

        /// <summary>
        /// BeginGetRange must carry pLoadSinonimos after the two dates, as GetRange does. Otherwise
        /// the pair no longer matches the synchronous operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadSinonimos, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> EndGetRange(IAsyncResult asyncResult);

        #endregion

        #region " GetWithSubitemsAsync "

        /// <summary>
        /// BeginGetWithSubItems keeps the filter and both switches in the same order as
        /// GetWithSubItems, followed by callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(global::Shared.BusinessLogic.Skynet.Global.EntMunicipioRequest pFilter, bool pLoadSinonimos, bool pLoadOrdenanzas, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns the model list produced by the call started with
        /// BeginGetWithSubItems.
        /// </summary>
        List<global::Shared.BusinessLogic.Skynet.Global.EntMunicipioModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion
        #endregion
        #endregion


    }
}
