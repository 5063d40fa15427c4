/*
 * Defines a WCF service contract for EntLimiteXRTRequest records, with add, update, list,
 * single-item and delete operations. Each is offered both as a blocking call and as a Begin/End
 * pair. The request type is the input everywhere, Get returns EntLimiteXRTModel items, and GetItem
 * returns a request object.
 */
using System.ServiceModel;

using System.Collections.Generic;

using Shared.BusinessLogic.Nacional.Contabilidad.XRT;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.XRT
{
    [ServiceContract]
    public interface IServiceLimiteXRT
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntLimiteXRTRequest oLimiteXRT);

        /// <summary>
        /// Update takes two arguments of the same type, a value and a filter in that order. Like
        /// Add and Delete, it declares ValidationFaultException in addition to the three faults
        /// shared by every operation.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntLimiteXRTRequest oLimiteXRTValue, EntLimiteXRTRequest oLimiteXRTFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntLimiteXRTModel> Get(EntLimiteXRTRequest oLimiteXRT);

        /// <summary>
        /// GetItem returns the request type, so a fetched record can be modified and passed back to
        /// Update as the value argument.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntLimiteXRTRequest GetItem(EntLimiteXRTRequest oLimiteXRT);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntLimiteXRTRequest oLimiteXRT);

        /// <summary>
        /// With AsyncPattern, BeginAdd maps to the same operation as Add. Its matching EndAdd is
        /// found by name and must be given the IAsyncResult from this call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntLimiteXRTRequest oLimiteXRT, System.AsyncCallback callback, object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntLimiteXRTRequest oLimiteXRTValue, EntLimiteXRTRequest oLimiteXRTFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntLimiteXRTRequest oLimiteXRT, System.AsyncCallback callback, object state);

        List<EntLimiteXRTModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntLimiteXRTRequest oLimiteXRT, System.AsyncCallback callback, object state);

        EntLimiteXRTRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// The Begin/End pair for Delete returns the same long as the blocking Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntLimiteXRTRequest oLimiteXRT, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);
    }
}
