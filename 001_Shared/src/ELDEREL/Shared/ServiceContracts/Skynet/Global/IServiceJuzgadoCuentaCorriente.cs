/*
 * Declares the WCF service contract for JuzgadoCuentaCorriente records: add, update, filtered get,
 * single-item get, delete and a date-range read. Each operation appears twice, once as a
 * synchronous method and once as a Begin/End pair. Every message carries types from
 * Shared.BusinessLogic.Skynet.Global, so service and client must share those types for
 * serialization to work. WCF matches each Begin/End pair to the synchronous method with the same
 * operation name, so a pair must keep that method's parameters and result type.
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
    /// Implementations and generated clients both bind to this interface. Renaming, adding or
    /// removing an operation changes the published contract, and clients built from the old
    /// metadata must be regenerated.
    /// </summary>
    [ServiceContract]
    public interface IServiceJuzgadoCuentaCorriente
    {
        #region "sithions operations"
        #region " Add "

        /// <summary>
        /// Add lists four fault detail types. The order of the FaultContract attributes has no
        /// effect. A fault detail type left off this list is not part of the metadata clients
        /// receive. Add returns a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pValues);
        #endregion

        #region " Update "

        /// <summary>
        /// Update takes two instances of the same request type, pValues first and pFilter second.
        /// This order fixes the message shape, and BeginUpdate repeats the two parameters in the
        /// same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter);

        #endregion

        #region " Get "

        /// <summary>
        /// The read operations here (Get, GetItem and GetRange) declare only permission, generic
        /// and timeout faults. Only Add, Update and Delete list ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteModel> Get(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter);
                
        #endregion

        #region " GetItem "
                
        /// <summary>
        /// GetItem returns the request type, not the model type that Get returns. A single item
        /// therefore comes back in the same shape a caller sends in.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest GetItem(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter);

        #endregion

        #region " Delete "

        /// <summary>
        /// Delete takes only a filter request and returns a long, like Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter);

        #endregion

        #region " GetRange "
                
        /// <summary>
        /// GetRange takes only the two dates, with no filter request, and returns model items like
        /// Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #endregion

        #region "Async Operations"

        #region " AddAsync "

        /// <summary>
        /// Because AsyncPattern is true, WCF maps BeginAdd and EndAdd onto the operation named Add.
        /// The parameters before callback and state must therefore stay identical to Add's.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd must receive the IAsyncResult that BeginAdd returned. It yields Add's long, and a
        /// fault raised by the call surfaces here rather than in BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        #endregion

        #region " UpdateAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pValues, global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        #endregion

        #region " GetAsync "

        /// <summary>
        /// BeginGet must keep Get's single filter parameter so the pair maps onto Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteModel> EndGet(IAsyncResult asyncResult);

        #endregion

        #region " GetItemAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest EndGetItem(IAsyncResult asyncResult);

        #endregion

        #region " DeleteAsync "

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion

        #region " GetRangeAsync "

        /// <summary>
        /// BeginGetRange repeats GetRange's two dates in the same order. EndGetRange returns the
        /// same list type as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Skynet.Global.EntJuzgadoCuentaCorrienteModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
        #endregion
        #endregion


    }
}
