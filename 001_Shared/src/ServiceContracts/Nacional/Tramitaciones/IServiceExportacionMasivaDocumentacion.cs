/*
 * Declares a two-step WCF contract. GetExpedientesExportacionMasiva turns a filter request into a
 * list of EntExportacionMasivaDocumentacionModel, and GenerarZIPExportacionMasiva takes such a
 * list and returns a string. The first call's output type is the second call's input, so a caller
 * can pass the list straight through. No TipoDelegacion is passed here.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceExportacionMasivaDocumentacion
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntExportacionMasivaDocumentacionModel> GetExpedientesExportacionMasiva(EntExportacionMasivaDocumentacionRequest pFiltroExpedientes);

        /// <summary>
        /// This operation declares generic, time-out and permission faults, but no
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string GenerarZIPExportacionMasiva(List<EntExportacionMasivaDocumentacionModel> pListaExpedientes);

        #region Async

        /// <summary>
        /// AsyncPattern ties each Begin/End pair to its synchronous operation of the same name, and
        /// each End call returns what that operation returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetExpedientesExportacionMasiva(EntExportacionMasivaDocumentacionRequest pFiltroExpedientes, System.AsyncCallback callback, object state);
        List<EntExportacionMasivaDocumentacionModel> EndGetExpedientesExportacionMasiva(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGenerarZIPExportacionMasiva(List<EntExportacionMasivaDocumentacionModel> pListaExpedientes, System.AsyncCallback callback, object state);
        string EndGenerarZIPExportacionMasiva(System.IAsyncResult asyncResult);

        #endregion

    }
}
