/*
 * Declares a WCF service contract built around EntPeticionNotaSimpleRequest filters and
 * EntPeticionNotaSimpleModel lists. Two reads return model lists, one with an extra bool. One
 * operation takes a list of models and returns nothing, another takes no arguments, one reads a
 * separate reception history type, one takes a single int code, and a plain Get reads by filter.
 * Every operation except Get also has a Begin/End pair that WCF treats as the same operation.
 * Clients depend on these signatures as the wire contract, so parameter names, types and order
 * must stay stable.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.NS;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Interface for servicio
    /// </summary>
    [ServiceContract()]
    public interface IServicePeticionNotaSimple
    {
        /// <summary>
        /// The extra bool is the only difference from ObtenerInfoNotas below; both return the same
        /// model list type and declare the same five faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(OutOfMemoryException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntPeticionNotaSimpleModel> ObtenerInfoNotasWithCalendario(EntPeticionNotaSimpleRequest pPeticionNotaSimple, bool pLoadCalendario);

        /// <summary>
        /// Shares its request type with Get and ObtenerInfoNotasWithCalendario. Only this pair of
        /// reads declares OutOfMemoryException besides GetHistoricoRecepciones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(OutOfMemoryException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntPeticionNotaSimpleModel> ObtenerInfoNotas(EntPeticionNotaSimpleRequest pPeticionNotaSimple);

        /// <summary>
        /// Takes a list of models and returns nothing. A failure reaches the caller only as one of
        /// the four declared faults, because the operation is request-reply, not one-way.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void SolicitarNotasProveedor(List<EntPeticionNotaSimpleModel> pPeticionNotaSimple);

        /// <summary>
        /// Takes no arguments, so what it works on is decided entirely on the service side. Callers
        /// still block for the reply and can receive faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ReenviarPeticionesDia();


        /// <summary>
        /// Uses its own EntRecepcionNotaSimpleRequest and EntRecepcionNotaSimpleModel types instead
        /// of the request and model shared by the other reads here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(OutOfMemoryException))]
        List<EntRecepcionNotaSimpleModel> GetHistoricoRecepciones(EntRecepcionNotaSimpleRequest pFilter);

        /// <summary>
        /// Takes only an int code. The contract sets no range on it, so any check of the value
        /// lives in the implementation and reaches the client as a declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ProcesarInformacionNotaManual(int pCodigoPeticionNS);

        /// <summary>
        /// The only operation in this interface without a Begin/End pair below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPeticionNotaSimpleModel> Get(EntPeticionNotaSimpleRequest pFilter);

        #region asincrono

        /// <summary>
        /// Paired by AsyncPattern with EndObtenerInfoNotas and merged with ObtenerInfoNotas. WCF
        /// rejects the contract if the parameter count or types of the two forms differ.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtenerInfoNotas(EntPeticionNotaSimpleRequest pPeticionNotaSimple, AsyncCallback callback, Object state);

        List<EntPeticionNotaSimpleModel> EndObtenerInfoNotas(IAsyncResult asyncResult);

        /// <summary>
        /// Must keep the same request and bool parameters, in the same order, as
        /// ObtenerInfoNotasWithCalendario.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginObtenerInfoNotasWithCalendario(EntPeticionNotaSimpleRequest pPeticionNotaSimple, bool pLoadCalendario, AsyncCallback callback, Object state);

        List<EntPeticionNotaSimpleModel> EndObtenerInfoNotasWithCalendario(IAsyncResult asyncResult);

        /// <summary>
        /// Merged with SolicitarNotasProveedor; its End method returns void, matching the
        /// synchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSolicitarNotasProveedor(List<EntPeticionNotaSimpleModel> pPeticionNotaSimple, AsyncCallback callback, Object state);

        void EndSolicitarNotasProveedor(IAsyncResult asyncResult);

        /// <summary>
        /// Has only the callback and state parameters, matching the argument-less
        /// ReenviarPeticionesDia.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginReenviarPeticionesDia(AsyncCallback callback, Object state);

        void EndReenviarPeticionesDia(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with GetHistoricoRecepciones and takes the same EntRecepcionNotaSimpleRequest
        /// type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetHistoricoRecepciones(EntRecepcionNotaSimpleRequest pPeticionNotaSimple, AsyncCallback callback, Object state);

        List<EntRecepcionNotaSimpleModel> EndGetHistoricoRecepciones(IAsyncResult asyncResult);

         [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginProcesarInformacionNotaManual(int pCodigoPeticionNS, AsyncCallback callback, Object state);

        /// <summary>
        /// Calling it with the IAsyncResult from BeginProcesarInformacionNotaManual completes the
        /// call or rethrows its fault.
        /// </summary>
        void EndProcesarInformacionNotaManual(IAsyncResult asyncResult);


        

        #endregion
    }
}
