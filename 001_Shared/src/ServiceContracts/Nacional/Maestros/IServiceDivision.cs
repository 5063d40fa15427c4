/*
 * Declares the WCF service contract for division records. It offers add, update, list, fetch one
 * and delete, each both synchronously and as a Begin/End asynchronous pair. Every call takes an
 * EntDivisionRequest. Get returns a list of EntDivisionModel, while GetItem returns one request
 * object. ValidationFaultException is declared only on Add, Update and Delete.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System.Collections.Generic;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceDivision
    {
        /// <summary>
        /// These attributes list the fault types a client proxy can receive typed. Their order has
        /// no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDivisionRequest oDivision);

        /// <summary>
        /// The first request argument is passed as the value and the second as the filter. They
        /// share one type, so only their position tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntDivisionRequest oDivisionValue,
           EntDivisionRequest oDivisionFilter);

        /// <summary>
        /// Reads declare timeout, permission and generic faults but no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntDivisionModel> Get(EntDivisionRequest oDivision);

        /// <summary>
        /// Returns a single request object rather than an EntDivisionModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntDivisionRequest GetItem(EntDivisionRequest oDivision);

        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntDivisionRequest oDivision);


    #region Async Methods

        /// <summary>
        /// Setting AsyncPattern makes WCF treat BeginAdd and EndAdd as the asynchronous form of the
        /// same Add operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDivisionRequest oDivision, AsyncCallback callback,
            object state);

        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the long result. It is paired by name,
        /// so it carries no OperationContract.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDivisionRequest oDivisionValue, EntDivisionRequest oDivisionFilter, AsyncCallback callback,
            object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDivisionRequest oDivision, AsyncCallback callback, object state);

        List<EntDivisionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDivisionRequest oDivision, AsyncCallback callback, object state);

        EntDivisionRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// Mirrors the synchronous Delete, with the callback and state appended after the request.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDivisionRequest oDivision, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
