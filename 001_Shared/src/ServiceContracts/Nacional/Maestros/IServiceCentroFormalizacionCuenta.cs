/*
 * Declares the WCF service contract for CentroFormalizacionCuenta records, with the same shape as
 * IServiceCentroFormalizacion but without its sub-item reads. Add, Update and Delete return a
 * long, Get lists EntCentroFormalizacionCuentaModel, and GetItem returns one
 * EntCentroFormalizacionCuentaRequest. Each synchronous method has a Begin/End pair under the same
 * operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// The empty ServiceContract attribute leaves the contract name as the interface name, which
    /// endpoint configuration must match.
    /// </summary>
    [ServiceContract()]
    public interface IServiceCentroFormalizacionCuenta
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta);

        /// <summary>
        /// Takes the value request first and the filter request second, and the asynchronous
        /// BeginUpdate keeps this order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuentaValue, EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuentaFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroFormalizacionCuentaModel> Get(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta);    

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCentroFormalizacionCuentaRequest GetItem(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta);

        /// <summary>
        /// Delete lists ValidationFaultException, so a client can receive a typed validation fault
        /// here as well as from Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta);

        /// <summary>
        /// Follows the .NET asynchronous pattern: the call returns an IAsyncResult immediately,
        /// invokes the callback on completion, and exposes state through AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd must receive the IAsyncResult that BeginAdd returned. It returns the long or
        /// rethrows any fault the service sent.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuentaValue, EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuentaFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta, AsyncCallback callback, object state);
        List<EntCentroFormalizacionCuentaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta, AsyncCallback callback, object state);
        EntCentroFormalizacionCuentaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCentroFormalizacionCuentaRequest oCentroFormalizacionCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete the same way, returning the long that Delete would give.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
