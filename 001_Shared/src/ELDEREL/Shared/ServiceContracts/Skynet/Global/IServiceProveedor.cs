/*
 * Declares the WCF service contract through which clients add, update, delete and read
 * EntProveedorRequest records. Each operation is offered twice: as a blocking call and as an
 * asynchronous Begin/End pair that returns the same result type. Add, Update and Delete return a
 * long and list ValidationFaultException among their typed faults. The read operations list only
 * the generic, timeout and permission faults. Most reads return EntProveedorModel lists, but
 * GetItem and GetListItemWithSubItems hand back the request type itself. To get a result from any
 * Begin method, the client must pass the IAsyncResult it returned to the matching End method.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceProveedor
    {
        /// <summary>
        /// Each FaultContract names a detail type that the service may send back as a typed SOAP
        /// fault, so a client can catch FaultException of exactly that type for this operation.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Add(EntProveedorRequest pValues);
        /// <summary>
        /// Both arguments share the request type: pValues carries what to write and pFilter carries
        /// the selection, so callers must not swap them. The long result has the same shape as Add
        /// and Delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Update(EntProveedorRequest pValues, EntProveedorRequest pFilter);
        /// <summary>
        /// Reads drop ValidationFaultException from their fault list, so a client only gets that
        /// typed fault from Add, Update or Delete.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProveedorModel> Get(EntProveedorRequest pFilter);
        /// <summary>
        /// Returns a single EntProveedorRequest rather than an EntProveedorModel, unlike Get.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        EntProveedorRequest GetItem(EntProveedorRequest pFilter);
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException)), FaultContract(typeof(ValidationFaultException))]
        long Delete(EntProveedorRequest pFilter);
        /// <summary>
        /// Pairs a DateTime window with the usual filter object. The contract does not decide which
        /// stored field the window applies to; the implementing service does.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProveedorModel> GetRange(DateTime dateFrom, DateTime dateTo, EntProveedorRequest pFilter);
        /// <summary>
        /// pLoadContactos is passed alongside the filter as an extra flag; the result type is the
        /// same model list that Get returns.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProveedorModel> GetWithSubItems(EntProveedorRequest pFilter, bool pLoadContactos);
        /// <summary>
        /// Takes the same arguments as GetWithSubItems but returns a list of EntProveedorRequest
        /// instead of models.
        /// </summary>
        [OperationContract, FaultContract(typeof(GenericFaultException)), FaultContract(typeof(TimeOutException)), FaultContract(typeof(PermissionNotFoundException))]
        List<EntProveedorRequest> GetListItemWithSubItems(EntProveedorRequest pFilter, bool pLoadContactos);

        /// <summary>
        /// With AsyncPattern = true, WCF drops the Begin prefix to name the operation. This pair
        /// therefore maps to the same Add operation as the blocking method, and clients may use
        /// either form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProveedorRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute. Calling EndAdd with BeginAdd's
        /// IAsyncResult waits for completion, then returns Add's long or rethrows the fault the
        /// call raised.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProveedorRequest pValues, EntProveedorRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProveedorRequest pFilter, AsyncCallback callback, object state);
        List<EntProveedorModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProveedorRequest pFilter, AsyncCallback callback, object state);
        EntProveedorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProveedorRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The callback and state arguments come after the same three arguments that the blocking
        /// GetRange takes, in the same order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntProveedorRequest pFilter, AsyncCallback callback, object state);
        List<EntProveedorModel> EndGetRange(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntProveedorRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        List<EntProveedorModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndGetListItemWithSubItems, which returns EntProveedorRequest items,
        /// mirroring the blocking form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntProveedorRequest pFilter, bool pLoadContactos, AsyncCallback callback, object state);
        List<EntProveedorRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);
    }
}
