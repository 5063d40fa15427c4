/*
 * Declares the WCF contract for creating, changing, reading and removing records described by
 * EntEmpleadoRequest, with list queries returning EntEmpleadoModel items. Each of the six
 * operations appears twice: once as a synchronous method that lists its typed faults, and once as
 * a Begin/End pair in the APM async pattern. WCF maps each pair onto the operation of the same
 * name, so a client can call either form against one endpoint. Only the write operations list
 * ValidationFaultException.
 */
using System;
using Shared;
using Generic.Validation;
using System.ServiceModel;
using Generic.ExceptionFault;
using System.Collections.Generic;
using Shared.BusinessLogic.Skynet.Empresa;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Empresa
{
    /// <summary>
    /// Only members marked OperationContract are exposed; each End method has no attribute and is
    /// bound to its Begin method by name.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpleado
    {
        /// <summary>
        /// Each FaultContract attribute names a detail type that a client can catch as a typed
        /// FaultException; faults of other detail types are not part of this contract.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntEmpleadoRequest pValues);

        /// <summary>
        /// Both arguments have the same type, so the compiler cannot catch them being passed in
        /// swapped order.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntEmpleadoRequest pValues, EntEmpleadoRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntEmpleadoModel> Get(EntEmpleadoRequest pFilter);

        /// <summary>
        /// Returns the request type rather than EntEmpleadoModel, unlike Get and GetRange.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntEmpleadoRequest GetItem(EntEmpleadoRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Delete(EntEmpleadoRequest pFilter);

        /// <summary>
        /// The two dates come before the filter, and the contract does not require dateFrom to be
        /// earlier than dateTo.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntEmpleadoModel> GetRange(DateTime dateFrom, DateTime dateTo, EntEmpleadoRequest pFilter);

        /// <summary>
        /// WCF removes the Begin prefix, so this pair is the Add operation on the wire; callback
        /// and state stay on the caller's side and are never sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpleadoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Call this with the IAsyncResult from BeginAdd to get the Int64 result; a fault from the
        /// service is thrown here rather than from BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpleadoRequest pValues, EntEmpleadoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpleadoRequest pFilter, AsyncCallback callback, object state);
        List<EntEmpleadoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpleadoRequest pFilter, AsyncCallback callback, object state);
        EntEmpleadoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpleadoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntEmpleadoRequest pFilter, AsyncCallback callback, object state);
        List<EntEmpleadoModel> EndGetRange(IAsyncResult asyncResult);
    }
}
