/*
 * Declares the WCF service contract for one master-data entity. It has five synchronous operations
 * (add, update, list, fetch one, delete) and a Begin/End asynchronous pair for each of them. Every
 * call takes an EntDelegacionCentralizadaRequest. Get returns a list of
 * EntDelegacionCentralizadaModel, while GetItem returns a single request object. Typed faults are
 * declared per operation, and ValidationFaultException appears only on Add, Update and Delete.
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
    public interface IServiceDelegacionCentralizada
    {
        /// <summary>
        /// The order of the FaultContract attributes has no effect. A client proxy uses the
        /// declared set to turn a fault message into a typed FaultException, and a fault type left
        /// off the list reaches the client only as an untyped fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDelegacionCentralizadaRequest oDelegacionCentralizada);

        /// <summary>
        /// Both arguments are the same request type, so only their position separates the object
        /// passed as the value from the one passed as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntDelegacionCentralizadaRequest oDelegacionCentralizadaValue,
           EntDelegacionCentralizadaRequest oDelegacionCentralizadaFilter);

        /// <summary>
        /// No ValidationFaultException is declared here, so a caller of Get sees typed faults only
        /// for timeout, permission and generic errors.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDelegacionCentralizadaModel> Get(EntDelegacionCentralizadaRequest oDelegacionCentralizada);

        /// <summary>
        /// Returns the request type, not the model type that Get lists.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntDelegacionCentralizadaRequest GetItem(EntDelegacionCentralizadaRequest oDelegacionCentralizada);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntDelegacionCentralizadaRequest oDelegacionCentralizada);


    #region Async Methods

        /// <summary>
        /// With AsyncPattern set, WCF strips the Begin prefix and maps this pair to the same Add
        /// operation as the synchronous method, so both forms share one message contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDelegacionCentralizadaRequest oDelegacionCentralizada, AsyncCallback callback,
            object state);

        /// <summary>
        /// Has no OperationContract because WCF pairs it with BeginAdd by name. It takes the
        /// IAsyncResult that BeginAdd returned and yields the long result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDelegacionCentralizadaRequest oDelegacionCentralizadaValue, EntDelegacionCentralizadaRequest oDelegacionCentralizadaFilter, AsyncCallback callback,
            object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDelegacionCentralizadaRequest oDelegacionCentralizada, AsyncCallback callback, object state);

        List<EntDelegacionCentralizadaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDelegacionCentralizadaRequest oDelegacionCentralizada, AsyncCallback callback, object state);

        EntDelegacionCentralizadaRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDelegacionCentralizadaRequest oDelegacionCentralizada, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
