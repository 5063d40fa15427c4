/*
 * Declares the WCF contract for Claves records. Add, Update, Get, GetItem and Delete are each
 * offered as a blocking call and as a Begin/End pair under the Asynchronous Programming Model.
 * Requests travel as EntClavesRequest. Get answers with a list of EntClavesModel, and GetItem
 * answers with one EntClavesRequest.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceClaves
    {
        #region "Métodos Sincronos"

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntClavesRequest oClaves);

        /// <summary>
        /// The two EntClavesRequest arguments are told apart only by order: oClavesValue first,
        /// oClavesFilter second.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntClavesRequest oClavesValue, EntClavesRequest oClavesFilter);

        /// <summary>
        /// Read operations declare no ValidationFaultException. Only generic, permission and
        /// timeout faults are typed for the client here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntClavesModel> Get(EntClavesRequest oClaves);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntClavesRequest GetItem(EntClavesRequest oClaves);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Delete(EntClavesRequest oClaves);

        #endregion

        #region "Métodos Asíncronos"

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntClavesRequest oClaves, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Begin methods repeat the blocking parameters and add the AsyncCallback and state object.
        /// The matching End call must receive the IAsyncResult returned by this Begin call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntClavesRequest oClavesValue, EntClavesRequest oClavesFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntClavesRequest oClaves, AsyncCallback callback, object state);

        /// <summary>
        /// The result type matches the blocking Get because both describe one operation.
        /// </summary>
        List<EntClavesModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntClavesRequest oClaves, AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same request type that GetItem returns.
        /// </summary>
        EntClavesRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntClavesRequest oClaves, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
