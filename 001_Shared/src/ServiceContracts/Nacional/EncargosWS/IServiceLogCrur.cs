/*
 * Declares a WCF contract whose one operation, Serializar, sends a LogCrurRequest and returns
 * nothing. BeginSerializar and EndSerializar are its asynchronous form.
 */
using System;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.EncargosWS
{
    [ServiceContract]
    public interface IServiceLogCrur
    {
        #region Async methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSerializar(BusinessLogic.Nacional.EncargosWS.LogCrurRequest pLog, AsyncCallback callback, object state);
        /// <summary>
        /// Serializar is not marked IsOneWay, so the call still waits for a reply. EndSerializar
        /// completes it using BeginSerializar's IAsyncResult.
        /// </summary>
        void EndSerializar(IAsyncResult asyncResult);
        #endregion

        // Logeamos el log de la llamada
        [OperationContract]
        void Serializar(BusinessLogic.Nacional.EncargosWS.LogCrurRequest pLog);

    }
}
