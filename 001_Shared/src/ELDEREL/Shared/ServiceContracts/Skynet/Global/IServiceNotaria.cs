/*
 * Declares the WCF service contract for Notaria records, with synchronous and Begin/End forms of
 * each operation. Besides the basic add, update, get, single-item get and delete, it offers two
 * list reads. GetRange combines a date span with a filter and two loading switches.
 * GetWithSubItems takes a request and two switches. WCF matches each Begin/End pair to the
 * synchronous operation of the same name by its parameter list, so the order and types of
 * parameters must stay the same in both forms. All messages use the shared Skynet.Global request
 * and model types.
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
    /// Any change to operation names or signatures here alters the contract that both the service
    /// and its generated clients depend on.
    /// </summary>
    [ServiceContract]
    public interface IServiceNotaria
    {
        #region "sithions operations"
        #region " Add "

        /// <summary>
        /// Add lists TimeOutException first, but the order of FaultContract attributes does not
        /// matter. All four fault types are declared, including ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues);
        #endregion

        #region " Update "

        /// <summary>
        /// Update passes pValues before pFilter, both of type EntNotariaRequest. BeginUpdate must
        /// keep this order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter);

        #endregion

        #region " Get "

        /// <summary>
        /// Get declares no ValidationFaultException. Only Add, Update and Delete in this contract
        /// declare it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> Get(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter);
                
        #endregion

        #region " GetItem "
                
        /// <summary>
        /// GetItem returns an EntNotariaRequest, the same type it takes as its filter, while Get
        /// returns a list of EntNotariaModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest GetItem(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter);

        #endregion

        #region " Delete "

        /// <summary>
        /// Delete is driven by a filter request, returns a long and can report a validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter);

        #endregion

        #region " GetRange "
                
        /// <summary>
        /// GetRange, unlike the plain date-range reads of the other contracts in this namespace,
        /// also takes a filter request and two switches, pLoadCuentasCorrientes and pLoadContactos.
        /// All five arguments are required in this order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> GetRange(DateTime dateFrom, DateTime dateTo, global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos);

        #endregion

        #region " GetWithSubitems "

        /// <summary>
        /// GetWithSubItems takes a request named pValues, not pFilter, and two switches for loading
        /// related data. It declares the same three read faults as Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> GetWithSubItems(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues, bool pLoadCC, bool pLoadContactos);

        #endregion
        #region "Async Operations"

        #region " AddAsync "

        /// <summary>
        /// BeginAdd and EndAdd make up the asynchronous form of Add. The parameters before callback
        /// and state must match Add's so WCF treats them as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd takes the IAsyncResult returned by BeginAdd. It yields the long result, or throws
        /// the fault the call produced.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region " UpdateAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region " GetAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region " GetItemAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region " DeleteAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region " GetRangeAsync "

        /// <summary>
        /// BeginGetRange repeats all five GetRange arguments in their original order, ahead of
        /// callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pFilter, bool pLoadCuentasCorrientes, bool pLoadContactos, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> EndGetRange(IAsyncResult asyncResult);

        #endregion

        #region " GetWithSubitemsAsync "

        /// <summary>
        /// The BeginGetWithSubItems pair matches GetWithSubItems by operation name. Its two
        /// switches sit in the same positions and have the same types as in the synchronous method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(global::Shared.BusinessLogic.Skynet.Global.EntNotariaRequest pValues, bool pLoadRegiones, bool pLoadContactos, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns the model list for the call started with
        /// BeginGetWithSubItems.
        /// </summary>
        List<global::Shared.BusinessLogic.Skynet.Global.EntNotariaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion
        #endregion
        #endregion


    }
}
