/*
 * Exposes one report query as a WCF contract: Get takes an EntInformeProcesoConcluidoRequest and
 * returns a list of EntPedidoSolicitadoriaModel items, synchronously or through a Begin/End pair
 * that WCF treats as one operation. It declares the same four faults as the other report
 * contracts, listing ValidationFaultException last, and like them it passes no user token.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria.Informes
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Solicitadoria;
    using Shared.BusinessLogic.Portugal.Solicitadoria.Informes;

    [ServiceContract]
    public interface IServiceInformeProcesosActivos
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        List<EntPedidoSolicitadoriaModel> Get(EntInformeProcesoConcluidoRequest pProcesoConcluido);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInformeProcesoConcluidoRequest pProcesoConcluido,AsyncCallback callback, object state);

        List<EntPedidoSolicitadoriaModel> EndGet(IAsyncResult asyncResult);


    }
}
