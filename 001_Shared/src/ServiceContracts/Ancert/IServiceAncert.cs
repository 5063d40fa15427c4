using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using System.ServiceModel;
namespace Shared.ServiceContracts.Ancert
{
    /// <summary>
    ///Firma de Metodos a Publicar
    /// </summary>
    [ServiceContract]
    public interface IServiceAncert
    {
        /// <summary>
        ///ELIMINAR ACTA EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert EliminaActa(Shared.BusinessLogic.Soa.EntidadFinanciera.eliminarActa eliminarActaRequest);
        /// <summary>
        ///NOTIFICA LA ASIGNACION DE NOTARIO EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert NotificaAsignacionNotario(Shared.BusinessLogic.Soa.EntidadFinanciera.notificarAsignacionNotario notificarAsignacionNotarioRequest);
        /// <summary>
        ///NOTIFICA EL VENCIMIENTO EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert NotificaVencimiento(Shared.BusinessLogic.Soa.EntidadFinanciera.notificarVencimiento notificarVencimientoRequest);
        /// <summary>
        ///COMUNICA EL ACTA EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert ComunicaActa(Shared.BusinessLogic.Soa.EntidadFinanciera.comunicarActa comunicarActaRequest);
        /// <summary>
        ///COMUNICA LA FECHA DE FIRMA EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert ComunicaFechaFirma(Shared.BusinessLogic.Soa.EntidadFinanciera.comunicarFechaFirma comunicarFechaFirmaRequest);
        /// <summary>
        ///NOTIFICA UN ERROR SUBSANABLE EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert NotificaErrorSubsanable(Shared.BusinessLogic.Soa.EntidadFinanciera.notificarErrorSubsanable notificarErrorSubsanableRequest);
        /// <summary>
        ///ELIMINA LA SUBSANACION EN ANCERT
        /// </summary>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert EliminarSubsanacion(Shared.BusinessLogic.Soa.EntidadFinanciera.eliminarSubsanacion eliminarSubsanacionRequest);
        /// <summary>
        ///ALTA DEL EXPEDIENTE EN ANCERT
        /// </summary>
        /// <param name="pDelegacion">CODIGO DE LA DELEGACION</param>
        /// <param name="pExpediente">CODIGO DE EXPEDIENTE</param>
        /// <param name="pProtocolo">CODIGO DEL PROTOCOLO</param>
        /// <returns>responseAncert=codigo resultante de la llamada al metodo en ancert</returns>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.ResponseAncert AltaExpediente(string pDelegacion, int pExpediente, int pProtocolo);
    }
}
