/*
 * Defines a WCF service contract for records carried by
 * EntFacturacionHonorariosFueraCircuitoRequest, with add, update, list, single-item and delete
 * operations. Every operation also has a Begin/End pair for asynchronous callers. In every
 * operation the request type is the input. The list operation returns
 * EntFacturacionHonorariosFueraCircuitoModel objects, while the single-item operation hands back a
 * request object, so one type serves as both input and detailed result.
 */
using System.ServiceModel;

using System.Collections.Generic;

using Shared.BusinessLogic.Nacional.Contabilidad.QlikView;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.QlikView
{
    [ServiceContract]
    public interface IServiceFacturacionHonorariosFueraCircuito
    {
        /// <summary>
        /// Besides the generic, permission and timeout faults, Add declares
        /// ValidationFaultException, so a client can tell rejected input apart from other failures.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Add(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito);

        /// <summary>
        /// The first argument is named as the new values and the second as the filter, and both
        /// share one type. Swapping them compiles without error, because nothing in the signature
        /// tells them apart.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuitoValue, EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuitoFilter);

        /// <summary>
        /// Get declares no validation fault, unlike the write operations. A client wrapping this
        /// call needs handlers for only three fault types.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntFacturacionHonorariosFueraCircuitoModel> Get(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito);

        /// <summary>
        /// GetItem returns the request type instead of the model type, so its result can be edited
        /// and passed back to Update without conversion.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntFacturacionHonorariosFueraCircuitoRequest GetItem(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito);

        /// <summary>
        /// Delete returns a long and declares the same four fault types as Add and Update.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Delete(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito);

        /// <summary>
        /// BeginAdd starts Add without blocking. The callback runs when the reply arrives, and the
        /// state object is handed back through the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndAdd takes only the IAsyncResult from BeginAdd, and with no OperationContract it is
        /// paired with BeginAdd by name.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// BeginUpdate keeps the value-then-filter order of Update, followed by the callback and
        /// state parameters that the asynchronous pattern requires last.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuitoValue, EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuitoFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// BeginGet pairs with EndGet, which returns the same model list as Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito, System.AsyncCallback callback, object state);

        List<EntFacturacionHonorariosFueraCircuitoModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// The asynchronous GetItem pair keeps the request type as its result, matching the
        /// blocking GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito, System.AsyncCallback callback, object state);

        EntFacturacionHonorariosFueraCircuitoRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete complete the set, so each of the five blocking operations has
        /// an asynchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntFacturacionHonorariosFueraCircuitoRequest oFacturacionHonorariosFueraCircuito, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);
    }
}
