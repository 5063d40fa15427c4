/*
 * Declares the WCF contract for the Corpme exchange: finding a case from protocol and code
 * arguments, processing and reprocessing incoming messages, and sending a DPR. Every synchronous
 * operation declares all four fault types, and only ProcesarMensaje also has a Begin/End form.
 */
using System;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;
using Generic.Tools;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme;
using Shared.Tipos;
using Generic.Validation;
namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceCorpme
    {
        /// <summary>
        /// tpDelegacionEncontrada is a ref parameter, so its value travels in the request and the
        /// service's value is written back into the caller's variable on reply. The compiler
        /// supplies the default for numeroExpediente at the call site, and that default is not part
        /// of the service metadata.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        ExpedienteCorpme BuscarExpedienteClienteyBanco(string anyoProtocolo, string numeroProtocolo, string codigoNotario, string codigoNotaria, string codigoRegistroCorpme, ref TipoDelegacion tpDelegacionEncontrada, string numeroExpediente = "");

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        //Metodo para procesar los mensajes que llegan de corpme
        RespuestaTramite ProcesarMensaje(DatosParaProcesarMensajeCorpme datosProcesar);


        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool Enviar_DPR(string idTramiteCorpme, string idInternomensajeCorpme, bool esSubsanacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        EstadoReprocesarMensaje ReprocesarMensaje(string idTramitecorpme, string tipoMensaje, string numeroFactura);

        #region Métodos Asíncronos

        /// <summary>
        /// WCF strips the Begin prefix, so this pair maps to the same ProcesarMensaje operation.
        /// The caller hands the IAsyncResult to EndProcesarMensaje to get the RespuestaTramite or
        /// the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginProcesarMensaje(DatosParaProcesarMensajeCorpme datosProcesar, AsyncCallback callback, object state);

        RespuestaTramite EndProcesarMensaje(IAsyncResult asyncResult);
        #endregion
    }
}
