/*
 * Exposes the WCF operations for EntPenalizacionPedido records: add, update by filter, list, read
 * one and delete, each driven by an EntPenalizacionPedidoRequest. Each synchronous method is
 * mirrored by a Begin/End pair with AsyncPattern set, which WCF binds to the same operation name.
 * This lets a proxy call either form against one service. Begin returns an IAsyncResult that must
 * be passed to the matching End to obtain the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// The contract name defaults to the interface name because ServiceContract is given no Name,
    /// so renaming the interface changes the contract clients see.
    /// </summary>
    [ServiceContract()]
    public interface IServicePenalizacionPedido
    {

        #region "SYNCRONOUS"

        /// <summary>
        /// The fault attributes appear in a different order on each operation, which has no effect;
        /// WCF matches faults by their detail type.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [OperationContract()]
        Int64 Add(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pValues);

        /// <summary>
        /// pValues holds the values to apply and pFilter chooses which records they go to; the
        /// shared type means only argument position separates the two.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        Int64 Update(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pValues, BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter);

        /// <summary>
        /// List reads return EntPenalizacionPedidoModel items and declare no
        /// ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [OperationContract()]
        List<BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoModel> Get(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter);
        /// <summary>
        /// The single-item read returns the request type, not the model type, so its result fits
        /// directly into Update or Delete.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest GetItem(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter);


        /// <summary>
        /// Delete is the only write taking just a filter; it declares the same four faults as Add
        /// and Update.
        /// </summary>
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [OperationContract()]
        Int64 Delete(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter);


        #endregion


        #region "ASYNCRONOUS"
        /// <summary>
        /// callback runs when the call finishes, and state is handed back unchanged through the
        /// IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the same Int64 as the synchronous Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);


        /// <summary>
        /// The two request arguments keep the same order as the synchronous Update: values first,
        /// filter second.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pValues,
                                                            BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter,
                                                            AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same model list as the synchronous Get.
        /// </summary>
        List<BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoModel> EndGet(IAsyncResult asyncResult);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter, AsyncCallback callback, object state);
        BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(BusinessLogic.Nacional.Inmuebles.EntPenalizacionPedidoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
