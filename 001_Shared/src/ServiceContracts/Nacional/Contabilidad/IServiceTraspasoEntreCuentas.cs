/*
 * Declares a WCF service contract with four operations over EntTraspasoEntreCuentasRequest. Two
 * generate byte arrays, one for Pago and one for Cobro, from the request, a user id, a boolean
 * flag and a TipoDelegacion. The two Regenerar operations take only the request and delegation and
 * return nothing. Every operation lists the permission, validation, timeout and generic fault
 * types. Each has a Begin/End pair marked AsyncPattern, which WCF maps to the same operation name,
 * so clients can call either form.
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
    public interface IServiceTraspasoEntreCuentas
    {
        #region Métodos específicos
        /// <summary>
        /// The user id and boolean flag come before the delegation, and BeginGenerarFicheroPago
        /// keeps that order before its callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] GenerarFicheroPago(EntTraspasoEntreCuentasRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFicheroPago(EntTraspasoEntreCuentasRequest pValue, TipoDelegacion pDelegacion);
        /// <summary>
        /// Shares GenerarFicheroPago's exact signature, so a call to the wrong one still compiles;
        /// only the operation name separates them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] GenerarFicheroCobro(EntTraspasoEntreCuentasRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFicheroCobro(EntTraspasoEntreCuentasRequest pValue, TipoDelegacion pDelegacion);
        #endregion

        #region Asynchronous support
        /// <summary>
        /// The callback runs when the call completes, and state is returned as AsyncState on the
        /// IAsyncResult passed to the matching End.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroPago(EntTraspasoEntreCuentasRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Byte[] EndGenerarFicheroPago(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroPago(EntTraspasoEntreCuentasRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        void EndRegenerarFicheroPago(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroCobro(EntTraspasoEntreCuentasRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Byte[] EndGenerarFicheroCobro(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroCobro(EntTraspasoEntreCuentasRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Void End methods must still be called with their own Begin's IAsyncResult to finish the
        /// call and observe any fault.
        /// </summary>
        void EndRegenerarFicheroCobro(IAsyncResult asyncResult);
        #endregion
    }
}
