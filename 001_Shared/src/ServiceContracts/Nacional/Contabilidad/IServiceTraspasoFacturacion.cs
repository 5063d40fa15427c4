/*
 * Declares a WCF service contract with two operations over EntTraspasoFacturacionRequest.
 * GenerarFicheroPago takes a user id and a boolean flag and returns a byte array, and
 * RegenerarFicheroPago takes only the request and returns nothing. Neither takes a TipoDelegacion,
 * unlike the other Traspaso contracts. Each has a Begin/End pair that WCF maps to the same
 * operation name.
 */
#region Imports

using System;
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;
using Generic.ExceptionFault;
using Generic.Validation;

#endregion

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServiceTraspasoFacturacion
    {
        #region Métodos específicos
        /// <summary>
        /// Both operations list the permission, validation, timeout and generic faults as the typed
        /// faults they may return.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] GenerarFicheroPago(EntTraspasoFacturacionRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFicheroPago(EntTraspasoFacturacionRequest pValue);
        #endregion

        #region Asynchronous support
        /// <summary>
        /// Begin takes the synchronous arguments plus a callback and state, and its End must
        /// receive the IAsyncResult that Begin returned.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroPago(EntTraspasoFacturacionRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, AsyncCallback callback, object state);
        Byte[] EndGenerarFicheroPago(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroPago(EntTraspasoFacturacionRequest pValue, AsyncCallback callback, object state);
        void EndRegenerarFicheroPago(IAsyncResult asyncResult);
        #endregion
    }
}
