/*
 * Exposes one report query as a WCF contract: Get takes an EntInformeFacturacionRequest and
 * returns a list of EntInformeFacturacionModel, either synchronously or through a Begin/End pair
 * that WCF treats as the same operation. Unlike the Pedido and Proceso contracts, no user token is
 * passed.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria.Informes
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Solicitadoria.Informes;

    [ServiceContract]
    public interface IServiceInformeFacturacion
    {
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntInformeFacturacionModel> Get(EntInformeFacturacionRequest oEntInformeFacturacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInformeFacturacionRequest oEntInformeFacturacion, AsyncCallback callback, object state);

        List<EntInformeFacturacionModel> EndGet(IAsyncResult asyncResult);
    }
}
