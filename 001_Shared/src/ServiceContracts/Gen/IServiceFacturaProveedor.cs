/*
 * Declares the WCF contract for EntFacturaProveedor records: add, update, get, single-item get and
 * delete. It adds AddFromFLOTI, which submits a record together with a list of
 * EntNotaSimpleRequest notes, and GetExcelFacturacionFLOTI, which returns raw bytes for a filter.
 * Every operation except AddFromFLOTI is also declared as a Begin/End asynchronous pair under the
 * same operation name. No operation carries a user token.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Gen;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServiceFacturaProveedor
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntFacturaProveedorRequest pValues);

        /// <summary>
        /// Both parameters are EntFacturaProveedorRequest, so swapping the value and filter
        /// arguments compiles without error.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntFacturaProveedorRequest pValues, EntFacturaProveedorRequest pFilter);


        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntFacturaProveedorModel> Get(EntFacturaProveedorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntFacturaProveedorRequest GetItem(EntFacturaProveedorRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntFacturaProveedorRequest pFilter);

        /// <summary>
        /// AddFromFLOTI sends the record and its list of notes in a single message, so both arrive
        /// in one call. It declares the same four faults as the other writes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long AddFromFLOTI(EntFacturaProveedorRequest pValues, List<EntNotaSimpleRequest> pListaNotas);

        /// <summary>
        /// The result is a byte array rather than a model, so the whole content is serialized into
        /// a single response. Its size is therefore bounded by the binding's maximum received
        /// message size on the client.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetExcelFacturacionFLOTI(EntFacturaProveedorRequest pFilter);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntFacturaProveedorRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFacturaProveedorRequest pValues, EntFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
        List<EntFacturaProveedorModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
        EntFacturaProveedorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetExcelFacturacionFLOTI returns the same byte array the synchronous operation
        /// yields, once the call started by BeginGetExcelFacturacionFLOTI finishes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetExcelFacturacionFLOTI(EntFacturaProveedorRequest pFilter, AsyncCallback callback, object state);
        byte[] EndGetExcelFacturacionFLOTI(IAsyncResult asyncResult);
        
    }
}
