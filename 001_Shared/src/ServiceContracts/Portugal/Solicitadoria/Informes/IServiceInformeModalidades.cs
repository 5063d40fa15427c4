/*
 * Exposes a single report query as a WCF contract: Get maps an EntInformeModalidadesRequest to a
 * list of EntInformeModalidadesModel, synchronously or through a Begin/End pair, with no user
 * token parameter.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria.Informes
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Solicitadoria.Informes;

    [ServiceContract]
    public interface IServiceInformeModalidades
    {
        /// <summary>
        /// The list crosses the wire as a serialized collection, so a client proxy may see it as an
        /// array or a list depending on how it was generated.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntInformeModalidadesModel> Get(EntInformeModalidadesRequest oEntInformeModalidades);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInformeModalidadesRequest oEntInformeModalidades,AsyncCallback callback, object state);

        List<EntInformeModalidadesModel> EndGet(IAsyncResult asyncResult);
    }
}
