/*
 * Declares a WCF service contract for adding, updating, listing, fetching one and deleting
 * EntProcedenciaSituacionComercial records. Each operation is offered twice: as a blocking call,
 * and as a Begin/End pair in the asynchronous programming model. Every operation takes an
 * EntProcedenciaSituacionComercialRequest. Get returns a list of
 * EntProcedenciaSituacionComercialModel, while GetItem returns the request type itself.
 * FaultContract attributes on the blocking calls list the typed faults a client may catch for each
 * one.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceProcedenciaSituacionComercial
    {
        /// <summary>
        /// Add declares the validation fault along with the generic, timeout and permission faults,
        /// and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial);

        /// <summary>
        /// Takes two objects of the same request type, named as the new values and the filter, so
        /// callers must keep that argument order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercialValue,
                                       EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercialFilter);

        /// <summary>
        /// The reads declare no ValidationFaultException, unlike Add, Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProcedenciaSituacionComercialModel> Get(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial);

        /// <summary>
        /// Returns a request object rather than the model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProcedenciaSituacionComercialRequest GetItem(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial);

        #region Async Methods

        /// <summary>
        /// With AsyncPattern = true, WCF pairs BeginAdd with EndAdd under the operation name Add,
        /// the same name as the blocking method. The Begin methods here carry no FaultContract
        /// attributes of their own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd, usually inside the callback, and yields the
        /// same Int64 as the blocking Add.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercialValue,
                                       EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercialFilter,
                                       AsyncCallback callback, object state);
        /// <summary>
        /// The Update pair follows the same order: value, then filter, then callback and state.
        /// </summary>
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial,
                              AsyncCallback callback, object state);
        List<EntProcedenciaSituacionComercialModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial,
                              AsyncCallback callback, object state);
        EntProcedenciaSituacionComercialRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaSituacionComercialRequest oProcedenciaSituacionComercial,
                                       AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
