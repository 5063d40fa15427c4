/*
 * Declares the WCF service contract for EntPagoRequest data. Its operations add, update, query,
 * fetch one item and delete, and it has a query that can load child lines and two operations that
 * generate files. Every operation takes a TipoDelegacion after its business arguments, in both its
 * synchronous and asynchronous forms, so callers must supply it on each call. Each synchronous
 * operation has a Begin/End pair marked AsyncPattern that WCF maps to the same operation name. End
 * returns what the synchronous form returns and must get the IAsyncResult from its own Begin.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ServiceModel;

using Generic.ExceptionFault;
using Generic.Validation;

using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;

#endregion

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServicePago
    {
        #region Synchronics

        /// <summary>
        /// Add, Update, Delete, GenerarFichero and RegenerarFichero list ValidationFaultException.
        /// Get, GetItem and GetWithSubItems do not, so a validation failure cannot reach read
        /// callers as that typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntPagoRequest oPago, TipoDelegacion pDelegacion);
        /// <summary>
        /// The first EntPagoRequest is passed as the value and the second as the filter. Both share
        /// a type, so a swapped call compiles unnoticed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntPagoRequest oPagoValue, EntPagoRequest oPagoFilter, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPagoModel> Get(EntPagoRequest oPago, TipoDelegacion pDelegacion);
        /// <summary>
        /// Returns EntPagoRequest, not EntPagoModel, so the result has the type that Update and
        /// Delete take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPagoRequest GetItem(EntPagoRequest oPago, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntPagoRequest oPago, TipoDelegacion pDelegacion);
        /// <summary>
        /// The boolean sits between the request and the delegation, and BeginGetWithSubItems keeps
        /// the same order. Arguments of these types are matched by position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPagoModel> GetWithSubItems(EntPagoRequest oPago, bool pLoadLineasPago, TipoDelegacion pDelegacion);
        #region Métodos específicos
        /// <summary>
        /// Takes a user id and a boolean flag besides the request and returns a byte array.
        /// RegenerarFichero takes only the request and delegation and returns nothing, so its
        /// callers get no bytes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        byte[] GenerarFichero(EntPagoRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion);
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        void RegenerarFichero(EntPagoRequest pValue, TipoDelegacion pDelegacion);
        #endregion
        #endregion

        #region Asynchronous support
        /// <summary>
        /// Each Begin method takes the synchronous arguments followed by a callback, run on
        /// completion, and a state object, returned as AsyncState on the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPagoRequest oPago, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPagoRequest oPagoValue, EntPagoRequest oPagoFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPagoRequest oPago, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntPagoModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPagoRequest oPago, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntPagoRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPagoRequest oPago, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntPagoRequest oPago, Boolean pLoadLineasPago, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntPagoModel> EndGetWithSubItems(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFichero(EntPagoRequest pValue, Int64 pIdUsuario, Boolean pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Byte[] here is the same type as byte[] in GenerarFichero.
        /// </summary>
        Byte[] EndGenerarFichero(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFichero(EntPagoRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Although EndRegenerarFichero returns nothing, it must still be called to finish the call
        /// and surface any fault it raised.
        /// </summary>
        void EndRegenerarFichero(IAsyncResult asyncResult);
        #endregion
    }
}
