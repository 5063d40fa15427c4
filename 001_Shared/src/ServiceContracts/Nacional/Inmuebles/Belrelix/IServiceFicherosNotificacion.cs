/*
 * Declares the WCF contract for reference-catastral notification records, which travel as lists of
 * EntNotificacionReferenciaCatastralModel or as raw file bytes. One operation returns a list given
 * only a token, one turns a list into bytes, one turns bytes back into a list, and one takes a
 * list and returns nothing. Every operation takes a StreamedServiceUserToken and declares the same
 * four typed faults. Each one also has a Begin/End asynchronous twin that WCF maps to the same
 * operation name.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// WCF exposes each OperationContract method under its own name. The FaultContract attributes
    /// list the detail types that clients can catch as FaultException&lt;T&gt;.
    /// </summary>
    [ServiceContract]
    public interface IServiceFicherosNotificacion
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntNotificacionReferenciaCatastralModel> GetRefCatastralesPendientesNotificar(StreamedServiceUserToken userToken);

        /// <summary>
        /// The whole file comes back as one byte array in a single reply. The input list is sent
        /// the same way, in one message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GenerarFicheroNotificacionRefCatastral(List<EntNotificacionReferenciaCatastralModel> pListValue, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntNotificacionReferenciaCatastralModel> LeerFicheroNotificacionRefCatastral(byte[] pFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Returns no value, so the client learns of failure only through one of the declared
        /// faults or a general fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void ActualizarNotificacionRefCatastrales(List<EntNotificacionReferenciaCatastralModel> pListaRefCatastrales, StreamedServiceUserToken userToken);

        #region Metodos asincronos

        /// <summary>
        /// WCF pairs each Begin method with the End method of the same suffix and folds the pair
        /// into the synchronous operation of that name. Parameter types, order and result therefore
        /// have to stay in step with it. The callback and state arguments stay on the client and
        /// are not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRefCatastralesPendientesNotificar(StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// The End method carries no attribute and is matched to its Begin method by name. It
        /// returns what the synchronous call would return and throws any fault raised by the
        /// operation.
        /// </summary>
        List<EntNotificacionReferenciaCatastralModel> EndGetRefCatastralesPendientesNotificar(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFicheroNotificacionRefCatastral(List<EntNotificacionReferenciaCatastralModel> pListValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        byte[] EndGenerarFicheroNotificacionRefCatastral(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFicheroNotificacionRefCatastral(byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntNotificacionReferenciaCatastralModel> EndLeerFicheroNotificacionRefCatastral(IAsyncResult asyncResult);


        /// <summary>
        /// The list parameter here is named pListValue, while the synchronous method names it
        /// pListaRefCatastrales.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarNotificacionRefCatastrales(List<EntNotificacionReferenciaCatastralModel> pListValue, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        void EndActualizarNotificacionRefCatastrales(IAsyncResult asyncResult);


        #endregion
    }
}
