/*
 * Declares the WCF service contract for Despacho records. It has five synchronous operations (add,
 * update, list, fetch one, delete) and a Begin/End asynchronous pair for each. All of them take an
 * EntDespachoRequest. Get returns a list of EntDespachoModel, while GetItem returns a single
 * request object. Typed faults are declared per operation, and validation faults appear only on
 * the operations that write data.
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
    public interface IServiceDespacho
    {
        /// <summary>
        /// Attribute order is irrelevant; only the set of declared fault types decides which faults
        /// a client can catch as typed FaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDespachoRequest oDespacho);

        /// <summary>
        /// Takes two objects of one request type, the first passed as the value and the second as
        /// the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntDespachoRequest oDespachoValue,
           EntDespachoRequest oDespachoFilter);

        /// <summary>
        /// No ValidationFaultException is declared for this read.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDespachoModel> Get(EntDespachoRequest oDespacho);

        /// <summary>
        /// Returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntDespachoRequest GetItem(EntDespachoRequest oDespacho);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntDespachoRequest oDespacho);


    #region Async Methods

        /// <summary>
        /// AsyncPattern makes WCF map this Begin/End pair to the same Add operation as the
        /// synchronous method, so both share one message contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDespachoRequest oDespacho, AsyncCallback callback,
            object state);

        /// <summary>
        /// Completes BeginAdd from its IAsyncResult and returns the long result. It has no
        /// OperationContract because WCF pairs it by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDespachoRequest oDespachoValue, EntDespachoRequest oDespachoFilter, AsyncCallback callback,
            object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDespachoRequest oDespacho, AsyncCallback callback, object state);

        List<EntDespachoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDespachoRequest oDespacho, AsyncCallback callback, object state);

        EntDespachoRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// The asynchronous Delete takes the same single request argument as the synchronous one,
        /// then the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDespachoRequest oDespacho, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
