/*
 * Declares a WCF service contract with two parameterless operations that return nothing:
 * ImportarOperacionesINGLegatus and NotificarNovedadesLegatusING. Each has a Begin/End pair that
 * WCF matches to it by name.
 */
using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceNotificacionING
    {
        #region "Importar"
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ImportarOperacionesINGLegatus();
        #endregion

        #region "Actualizar"
        /// <summary>
        /// Although it returns void, this operation is not marked IsOneWay, so it stays
        /// request-reply. The caller waits for it to finish and can receive the declared faults.
        /// Unlike the import operation, it declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void NotificarNovedadesLegatusING();
        #endregion

        #region "Async"
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarOperacionesINGLegatus(AsyncCallback callback, object state);
        void EndImportarOperacionesINGLegatus(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginNotificarNovedadesLegatusING(AsyncCallback callback, object state);
        void EndNotificarNovedadesLegatusING(IAsyncResult asyncResult);
        #endregion
    }
}
