/*
 * Defines the WCF contract for EntPedidoSeguimiento records, with add, update, list, single-item
 * and delete operations that all take an EntPedidoSeguimientoRequest. Each synchronous operation
 * has a matching Begin/End pair declared with AsyncPattern, which WCF treats as the same
 * operation. Write operations declare four fault types. Reads declare three, leaving out
 * ValidationFaultException. Results come back as Int64 for writes, a model list for Get and a
 * request object for GetItem.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// The parameterless ServiceContract uses the interface name as the contract name, so a rename
    /// breaks clients bound to the old name.
    /// </summary>
    [ServiceContract()]
    public interface IServicePedidoSeguimiento
    {

        #region "SYNCRONOUS"

        /// <summary>
        /// A client can rely only on these four fault detail types being delivered as typed faults
        /// for Add.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract()]
        Int64 Add(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento);

        /// <summary>
        /// oPedidoSeguimientoValue carries what to write and oPedidoSeguimientoFilter picks the
        /// records; both share one type, so passing them in the wrong order still compiles.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract()]
        Int64 Update(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimientoValue, BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimientoFilter);
        /// <summary>
        /// Returns EntPedidoSeguimientoModel items, a different type from the request used as the
        /// filter.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoModel> Get(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento);
        /// <summary>
        /// Returns an EntPedidoSeguimientoRequest rather than a model, so the result can be fed
        /// back into Update or Delete with no conversion.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest GetItem(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento);


        /// <summary>
        /// Delete has the same parameter name and type as Add, so the signature alone does not show
        /// that the argument acts as a selector here.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [OperationContract()]
        Int64 Delete(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento);


        #endregion


        #region "ASYNCRONOUS"
        /// <summary>
        /// The IAsyncResult returned here must later be handed to EndAdd; the state object comes
        /// back through its AsyncState property.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract; WCF finds it through its name pairing with BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimientoValue,
                                                            BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimientoFilter,
                                                            AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same Int64 result as the synchronous Update.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same model list as the synchronous Get.
        /// </summary>
        List<BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Inmuebles.EntPedidoSeguimientoRequest oPedidoSeguimiento, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
