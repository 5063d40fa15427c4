/*
 * Exposes one report query as a WCF contract: Get takes an EntInformePendientesEscritorioRequest,
 * synchronously or through a Begin/End pair, with no user token.
 */
namespace Shared.ServiceContracts.Portugal.Solicitadoria.Informes
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using Shared.BusinessLogic.Portugal.Solicitadoria.Informes;

    [ServiceContract]
    public interface IServiceInformePendientesEscritorio
    {
        /// <summary>
        /// Returning Stream makes this report a raw reply body rather than a typed list like the
        /// Facturacion and Modalidades reports; the caller owns the stream and should close it
        /// after reading.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Stream Get(EntInformePendientesEscritorioRequest oEntInformePendientesEscritorio);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntInformePendientesEscritorioRequest oEntInformePendientesEscritorio,AsyncCallback callback, object state);

        Stream EndGet(IAsyncResult asyncResult);
    }
}
