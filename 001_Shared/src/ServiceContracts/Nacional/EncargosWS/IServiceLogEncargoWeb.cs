/*
 * Declares a WCF contract whose one operation, Serializar, sends a LogEncargosWebRequest and
 * returns nothing. BeginSerializar and EndSerializar are its asynchronous form.
 */
using System;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.EncargosWS
{
    [ServiceContract]
    public interface IServiceLogEncargoWeb
    {
        #region Async methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSerializar(BusinessLogic.Nacional.EncargosWS.LogEncargosWebRequest pLog, AsyncCallback callback, object state);
        /// <summary>
        /// Serializar is not one-way, so the reply is still awaited. EndSerializar takes
        /// BeginSerializar's IAsyncResult to finish the call.
        /// </summary>
        void EndSerializar(IAsyncResult asyncResult);
        #endregion

        // Logeamos el log de la llamada
        [OperationContract]
        void Serializar(BusinessLogic.Nacional.EncargosWS.LogEncargosWebRequest pLog);
    }
}
