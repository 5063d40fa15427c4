/*
 * Defines a WCF service contract with a single operation, SCT. SCT takes a SepaDocumentV3 plus a
 * StreamedServiceUserToken and returns a byte array. It can be called as a blocking call or as a
 * Begin/End pair.
 */
using System.ServiceModel;

using Generic.ExceptionFault;
using Generic.Validation;

using Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Contabilidad.SEPA
{
    [ServiceContract]
    public interface IServiceSEPA
    {
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        byte[] SCT(SepaDocumentV3 psepaValue, StreamedServiceUserToken userToken);

        /// <summary>
        /// BeginSCT passes the same document and token as SCT. EndSCT yields the byte array.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginSCT(SepaDocumentV3 psepaValue, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);

        byte[] EndSCT(System.IAsyncResult asyncResult);
    }
}
