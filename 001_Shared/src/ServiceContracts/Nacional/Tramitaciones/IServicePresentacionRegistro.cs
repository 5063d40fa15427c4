using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// Servicio de Presentaciones en Registros
    /// </summary>
    [ServiceContract]
    public interface IServicePresentacionRegistro
    {
        /// <summary>
        /// Método que genera el XML para presentar un registro.
        /// </summary>
        /// <param name="pIdExpediente">Id del expediente</param>
        /// <param name="pIdProtocolo">Id del protocolo</param>
        /// <param name="pIdProtocoloRegistro">Id del Registro del protocolo</param>
        /// <param name="pTipoDelegacion">Delegación</param>
        /// <param name="pUsuario">Usuario generador, para el registro de transactlog</param>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        void GenerarXMLPresentacionRegistro(Int64 pIdExpediente, Int64 pIdProtocolo, Int64 pIdProtocoloRegistro, TipoDelegacion pTipoDelegacion, string pUsuario);

        #region Async
        /// <summary>
        /// This is the asynchronous form of GenerarXMLPresentacionRegistro, with the same five
        /// arguments in the same order. pUsuario is passed through for the transaction log.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarXMLPresentacionRegistro(Int64 pIdExpediente, Int64 pIdProtocolo, Int64 pIdProtocoloRegistro, TipoDelegacion pTipoDelegacion, string pUsuario, AsyncCallback callback, object state);

        /// <summary>
        /// EndGenerarXMLPresentacionRegistro returns void like the synchronous call. It should
        /// still be called so that faults raised on the service reach the caller.
        /// </summary>
        void EndGenerarXMLPresentacionRegistro(IAsyncResult asyncResult);
        #endregion
    }
}
