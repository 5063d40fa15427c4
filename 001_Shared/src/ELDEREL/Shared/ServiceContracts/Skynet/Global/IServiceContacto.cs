/*
 * Declares the WCF contract for EntContacto data with the same shape as its neighbours in this
 * namespace: create, update, filtered read, single-item read, delete and date-range read. Each is
 * also offered as a Begin/End pair under the same operation name.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceContacto
    {
        /// <summary>
        /// Add and the other writes can fault with ValidationFaultException, and reads cannot.
        /// Every synchronous operation here can fault with the generic, permission and timeout
        /// faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntContactoRequest pValues);

        /// <summary>
        /// The filter comes second. A client that passes the arguments the other way round still
        /// compiles, since both have type EntContactoRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntContactoRequest pValues, EntContactoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntContactoModel> Get(EntContactoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntContactoRequest GetItem(EntContactoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntContactoRequest pFilter);

        /// <summary>
        /// Unlike Get, the range read takes no EntContactoRequest filter, only the two DateTime
        /// bounds.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntContactoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region AsyncMethodDefinitions

        /// <summary>
        /// The Begin form returns at once with an IAsyncResult. The caller then passes that same
        /// object to EndAdd to get the long result or any fault the call raised.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntContactoRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntContactoRequest pValues, EntContactoRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntContactoRequest pFilter, AsyncCallback callback, object state);
        List<EntContactoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntContactoRequest pFilter, AsyncCallback callback, object state);
        EntContactoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntContactoRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// As with every Begin method, AsyncCallback and object state must stay the last two
        /// parameters, after the operation's own arguments.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntContactoModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
