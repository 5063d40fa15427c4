/*
 * Declares a WCF service contract with four operations over EntTraspasoBancarioRequest, in two
 * families: Pago and Cobro. The Generar forms take a user id and a boolean flag besides the
 * request and delegation, and they return a byte array. The Regenerar forms take only the request
 * and delegation and return nothing. All four operations list the same four fault types,
 * ValidationFaultException among them. Each has a Begin/End pair that WCF maps to its operation
 * name for asynchronous calls.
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
    public interface IServiceTraspasoBancario
    {
        #region Métodos específicos
        /// <summary>
        /// pIdUsuario and pGenerarSolicitudFirma come before pDelegacion, and the async form
        /// repeats this order before its callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] GenerarFicheroPago(EntTraspasoBancarioRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFicheroPago(EntTraspasoBancarioRequest pValue, TipoDelegacion pDelegacion);
        /// <summary>
        /// Takes exactly the same argument list as GenerarFicheroPago, so only the operation name
        /// tells the two apart; a call to the wrong one compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        Byte[] GenerarFicheroCobro(EntTraspasoBancarioRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFicheroCobro(EntTraspasoBancarioRequest pValue, TipoDelegacion pDelegacion);
        #endregion

        #region Asynchronous support
        /// <summary>
        /// Begin methods take the synchronous arguments plus a callback, run on completion, and a
        /// state object, returned as AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroPago(EntTraspasoBancarioRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Byte[] EndGenerarFicheroPago(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroPago(EntTraspasoBancarioRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// The void End methods must still be called, with the IAsyncResult from their own Begin,
        /// to finish the call and surface any fault.
        /// </summary>
        void EndRegenerarFicheroPago(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroCobro(EntTraspasoBancarioRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Byte[] EndGenerarFicheroCobro(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFicheroCobro(EntTraspasoBancarioRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        void EndRegenerarFicheroCobro(IAsyncResult asyncResult);
        #endregion
    }
}
