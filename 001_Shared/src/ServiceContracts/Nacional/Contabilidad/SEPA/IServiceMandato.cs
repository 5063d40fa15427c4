/*
 * Defines a WCF service contract for EntMandatoRequest records. It offers update, plain and
 * expanded list queries, and single-item lookup. Records can be updated but not added or deleted
 * through this contract. Update is the one operation with no Begin/End counterpart.
 */
using System.ServiceModel;

using System.Collections.Generic;

using ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Contabilidad.SEPA
{
    [ServiceContract]
    public interface IServiceMandato
    {
        /// <summary>
        /// Update is the only operation here that declares ValidationFaultException. A client
        /// calling it has to use the blocking form.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        long Update(EntMandatoRequest oMandato, EntMandatoRequest oMandatoFilter);

        /// <summary>
        /// The fully qualified parameter type names the same namespace imported above, so it is the
        /// same EntMandatoRequest used by the other operations.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntMandatoModel> Get(ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA.EntMandatoRequest oMandato);

        /// <summary>
        /// GetWithSubItems takes the same request as Get and returns the same model type. Only the
        /// operation name separates it from Get.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        List<EntMandatoModel> GetWithSubItems(EntMandatoRequest oMandato);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntMandatoRequest GetItem(EntMandatoRequest oMandato);

        /// <summary>
        /// The Begin/End pairs in this contract cover only the three read operations.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntMandatoRequest oMandato, System.AsyncCallback callback, object state);

        List<EntMandatoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntMandatoRequest oMandato, System.AsyncCallback callback, object state);

        List<EntMandatoModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntMandatoRequest oMandato, System.AsyncCallback callback, object state);

        EntMandatoRequest EndGetItem(System.IAsyncResult asyncResult);
    }
}
