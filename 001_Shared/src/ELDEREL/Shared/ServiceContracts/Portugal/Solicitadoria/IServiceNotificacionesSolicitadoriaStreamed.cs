/*
 * Declares a separate WCF contract holding one operation, W26_SubirCopiacontrato. It takes a
 * StreamCopiaContratoRequest rather than a wsGARLATOR In type and returns
 * CopiaContratoCertidaoTeorSVInserirOut. It declares the same five faults as the other
 * notification contract. As its own contract, it can be exposed on an endpoint with a different
 * binding.
 */
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Generic.ExceptionFault;
using Generic.Validation;
using ELDEREL.Shared.wsGARLATOR;

namespace ELDEREL.Shared.ServiceContracts.Portugal.Solicitadoria
{         
    [ServiceContract]
    public interface IServiceNotificacionesSolicitadoriaStreamed
    {                
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(ServerUnavailableFaultException))]
        CopiaContratoCertidaoTeorSVInserirOut W26_SubirCopiacontrato(StreamCopiaContratoRequest pStreamRequest);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginW26_SubirCopiacontrato(StreamCopiaContratoRequest pStreamRequest, System.AsyncCallback callback, object state);
        CopiaContratoCertidaoTeorSVInserirOut EndW26_SubirCopiacontrato(System.IAsyncResult asyncResult);
    }
}
