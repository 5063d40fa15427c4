/*
 * Declares the WCF contract for ProcedenciaTerritorial records with five operations: Add, Update,
 * Get, GetItem and Delete, each also offered as a Begin/End asynchronous pair. Requests travel as
 * EntProcedenciaTerritorialRequest. Get returns lists of EntProcedenciaTerritorialModel, GetItem
 * hands back the request type, and Add, Update and Delete return a long. Faults are declared on
 * the synchronous operations, and each asynchronous pair keeps its operation's name once WCF
 * strips the Begin prefix.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// ServiceContract sets no name, so clients see the interface name as the contract name.
    /// </summary>
    [ServiceContract]
    public interface IServiceProcedenciaTerritorial
    {
        /// <summary>
        /// Typed faults listed here reach clients as a FaultException of the declared type; other
        /// exceptions on the server do not arrive under these types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Add(EntProcedenciaTerritorialRequest oProcedenciaTerritorial);

        /// <summary>
        /// Going by their names, the first request holds the values and the second the filter; both
        /// share one type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(EntProcedenciaTerritorialRequest oProcedenciaTerritorialValue, EntProcedenciaTerritorialRequest oProcedenciaTerritorialFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntProcedenciaTerritorialModel> Get(EntProcedenciaTerritorialRequest oProcedenciaTerritorial);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        EntProcedenciaTerritorialRequest GetItem(EntProcedenciaTerritorialRequest oProcedenciaTerritorial);

        /// <summary>
        /// Delete lists the validation fault last, while Add and Update list it first; order has no
        /// effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntProcedenciaTerritorialRequest oProcedenciaTerritorial);

        /// <summary>
        /// The callback runs when the reply arrives, and the state object is returned to it through
        /// AsyncState on the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaTerritorialRequest oProcedenciaTerritorial, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaTerritorialRequest oProcedenciaTerritorialValue, EntProcedenciaTerritorialRequest oProcedenciaTerritorialFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaTerritorialRequest oProcedenciaTerritorial, AsyncCallback callback, object state);
        List<EntProcedenciaTerritorialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaTerritorialRequest oProcedenciaTerritorial, AsyncCallback callback, object state);
        EntProcedenciaTerritorialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaTerritorialRequest oProcedenciaTerritorial, AsyncCallback callback, object state);
        /// <summary>
        /// Call this with the IAsyncResult from BeginDelete to get the long result or the fault.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
}
