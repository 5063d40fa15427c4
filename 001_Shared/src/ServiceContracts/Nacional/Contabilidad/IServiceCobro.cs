/*
 * Declares the WCF contract for Cobro records: adding, updating, querying, deleting, and
 * generating or regenerating a file, all driven by EntCobroRequest. Every operation also takes a
 * TipoDelegacion. Each synchronous operation has a Begin/End pair marked AsyncPattern, which WCF
 * maps to the same operation name, so a client can call either form against one endpoint. Clients
 * built from this contract can catch only the listed fault types as typed FaultException<T>.
 * Writes and file operations list ValidationFaultException, and reads do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    /// <summary>
    /// With no Name or Namespace set, WCF takes the contract name from the interface and uses its
    /// default namespace, so a rename here changes the contract that clients see.
    /// </summary>
    [ServiceContract] 
    public interface IServiceCobro
    {
        /// <summary>
        /// Returns an Int64 to the caller. The four FaultContract lines are the faults a generated
        /// proxy can catch as typed exceptions for this operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntCobroRequest oCobro, TipoDelegacion pDelegacion);

        /// <summary>
        /// Takes two requests of the same type, one named as the new values and one as the filter,
        /// and both travel in one message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntCobroRequest oCobroValue, EntCobroRequest oCobroFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Read operations do not list ValidationFaultException, so clients built from this
        /// contract have no typed fault for validation errors here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCobroModel> Get(EntCobroRequest oCobro, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCobroRequest GetItem(EntCobroRequest oCobro, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntCobroRequest oCobro, TipoDelegacion pDelegacion);

        /// <summary>
        /// Matches Get except for one flag, named for the Cobro lines, which is sent with the
        /// filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCobroModel> GetWithSubItems(EntCobroRequest oCobro, bool pLoadLineaCobro, TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns the whole generated file as one byte array, so it travels in a single message
        /// and is bounded by the binding's message size limits.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Byte[] GenerarFichero(EntCobroRequest pValue, Int64 pIdUsuario, bool pGenerarSolicitudFirma, TipoDelegacion pDelegacion);

        /// <summary>
        /// The operation returns nothing but is not one-way, so the caller waits for the reply and
        /// learns of a failure only through one of the listed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        void RegenerarFichero(EntCobroRequest pValue, TipoDelegacion pDelegacion);

        /// <summary>
        /// Each Begin method from here on starts its operation and returns an IAsyncResult. Passing
        /// that value to the matching End method yields the result or rethrows the fault. Begin
        /// adds callback and state after the operation's own parameters.
        /// </summary>
        [OperationContract(AsyncPattern = true)]IAsyncResult BeginAdd(EntCobroRequest oCobro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCobroRequest oCobroValue, EntCobroRequest oCobroFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCobroRequest oCobro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntCobroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCobroRequest oCobro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntCobroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCobroRequest oCobro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCobroRequest oCobro, bool pLoadLineaCobro, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntCobroModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerarFichero(EntCobroRequest pValue, Int64 pIdUsuario, bool pGenerarSolicitudFirma, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same byte array that the synchronous GenerarFichero returns.
        /// </summary>
        Byte[] EndGenerarFichero(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegenerarFichero(EntCobroRequest pValue, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns nothing, yet it must still be called to observe any fault from the regeneration.
        /// </summary>
        void EndRegenerarFichero(IAsyncResult asyncResult);
    }
}
