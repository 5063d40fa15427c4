/*
 * Declares a WCF contract for files sent as raw bytes. GetLineasFichero and GetLineasFicheroCobros
 * turn a file into a list of EntDormeLorFicheroClienteModel. The other operations take lists of
 * that same model, so lines read here can be sent back to ActualizarExpedientes,
 * CrearCobrosHonorarios or AlmacenarFicheroEnServidor. Every operation carries a
 * StreamedServiceUserToken as an ordinary parameter, so the token travels in the message body. The
 * two reads list no validation fault; the three writes do.
 */
using System;
using System.Collections.Generic;

using Shared.BusinessLogic.Nacional.Clientes.DormeLor;
using Shared.Security;

using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Clientes.DormeLor
{
    [ServiceContract]
    public interface IServiceDormeLorFicheroCliente
    {
        /// <summary>
        /// The whole file travels inside one message as a byte array, so its size counts against
        /// the binding's message size limits.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDormeLorFicheroClienteModel> GetLineasFichero(Byte[] pFichero, StreamedServiceUserToken userToken);

        /// <summary>
        /// Takes the model list rather than the bytes, so the file is not sent again; the Int32
        /// result is whatever count the implementation returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        Int32 ActualizarExpedientes(List<EntDormeLorFicheroClienteModel> pClientes, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntDormeLorFicheroClienteModel> GetLineasFicheroCobros(Byte[] pFichero, StreamedServiceUserToken userToken);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        List<String> CrearCobrosHonorarios(List<EntDormeLorFicheroClienteModel> pListCobros, StreamedServiceUserToken userToken);

        /// <summary>
        /// Although it returns void, this is a request-reply operation, not one-way, so the caller
        /// waits for it to finish and can receive the listed faults. It has no Begin/End pair here,
        /// so clients of this contract can only call it synchronously.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        void AlmacenarFicheroEnServidor(byte[] pFichero, String pNombreFichero, List<EntDormeLorFicheroClienteModel> pListCobros, StreamedServiceUserToken userToken);

        #region Operaciones asíncronas
        /// <summary>
        /// Each Begin/End pair maps to the synchronous operation of the same name without the Begin
        /// prefix. The End call takes the IAsyncResult returned by its Begin call and yields the
        /// same value as the synchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetLineasFichero(byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntDormeLorFicheroClienteModel> EndGetLineasFichero(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginActualizarExpedientes(List<EntDormeLorFicheroClienteModel> pClientes, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        Int32 EndActualizarExpedientes(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetLineasFicheroCobros(byte[] pFichero, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<EntDormeLorFicheroClienteModel> EndGetLineasFicheroCobros(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearCobrosHonorarios(List<EntDormeLorFicheroClienteModel> pListCobros, StreamedServiceUserToken userToken, AsyncCallback callback, object state);

        List<String> EndCrearCobrosHonorarios(IAsyncResult asyncResult);

        #endregion
    }
}
