/*
 * Declares the WCF contract for adding, updating, reading and deleting records described by
 * EntImpuestoIntervinienteRequest. Each operation comes both as a blocking call and as a Begin/End
 * pair under the IAsyncResult pattern, and WCF treats the pair as the operation whose name is the
 * Begin method's name without the prefix. Faults are declared per operation: writes include a
 * validation fault, and reads list only generic, permission and timeout faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;


namespace Shared.ServiceContracts.Soa
{
    [ServiceContract]
    public interface IServiceImpuestoInterviniente
    {
        /// <summary>
        /// The FaultContract attributes let the service return these detail types as typed SOAP
        /// faults that clients can catch as FaultException of the matching type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Add(EntImpuestoIntervinienteRequest pValues);

        /// <summary>
        /// Values and filter share one type and are told apart only by position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(EntImpuestoIntervinienteRequest pValues, EntImpuestoIntervinienteRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImpuestoIntervinienteModel> Get(EntImpuestoIntervinienteRequest pFilter);

        /// <summary>
        /// Unlike Get, which returns a list of models, this returns one request-type object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntImpuestoIntervinienteRequest GetItem(EntImpuestoIntervinienteRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(EntImpuestoIntervinienteRequest pFilter);

        /// <summary>
        /// The async form takes the same request plus a callback and caller state, and the call
        /// completes only when EndAdd is given the returned IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntImpuestoIntervinienteRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// The End method has no OperationContract attribute of its own, because WCF binds it to
        /// BeginAdd by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntImpuestoIntervinienteRequest pValues, EntImpuestoIntervinienteRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntImpuestoIntervinienteRequest pFilter, AsyncCallback callback, object state);
        List<EntImpuestoIntervinienteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntImpuestoIntervinienteRequest pFilter, AsyncCallback callback, object state);
        EntImpuestoIntervinienteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntImpuestoIntervinienteRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

    }    
}
