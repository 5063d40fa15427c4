/*
 * Defines a WCF service contract with one request-reply operation, GenerarXMLExpediente, and its
 * Begin/End asynchronous pair.
 */
using System;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.ServiceContracts.Comun.Utilidades
{
    [ServiceContract]
    public interface IServiceIntercambioDatosGENoa
    {
        /// <summary>
        /// Although it returns void, the operation is not marked IsOneWay, so the caller still
        /// waits for a reply and can receive the listed typed faults.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        void GenerarXMLExpediente(long pIdExpediente, TipoDelegacion pTipoDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarXMLExpediente(long pIdExpediente, TipoDelegacion pTipoDelegacion, AsyncCallback callback, object state);

        void EndGenerarXMLExpediente(IAsyncResult asyncResult);
    }
}
