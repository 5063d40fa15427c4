/*
 * Declares a WCF service contract for EntProcedenciaSituacionPosesoria records, with blocking
 * operations to add, update, list, fetch one and delete. The same five operations are also
 * available as Begin/End pairs in the asynchronous programming model. All of them take an
 * EntProcedenciaSituacionPosesoriaRequest. Get returns EntProcedenciaSituacionPosesoriaModel
 * items, and GetItem returns the request type. FaultContract attributes appear only on the
 * blocking methods.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceProcedenciaSituacionPosesoria
    {
        /// <summary>
        /// Add can return a validation fault besides the generic, timeout and permission faults,
        /// and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria);

        /// <summary>
        /// Takes two objects of the same type, named as the values to apply and the filter, in that
        /// order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoriaValue, EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoriaFilter);

        /// <summary>
        /// The reads declare no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProcedenciaSituacionPosesoriaModel> Get(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria);

        /// <summary>
        /// GetItem returns the request type rather than the model type that Get uses.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProcedenciaSituacionPosesoriaRequest GetItem(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntProcedenciaSituacionPosesoriaRequest oCanal);

        #region Async Methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes the value, then the filter, then the callback and state. The result is collected
        /// later through EndUpdate.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoriaValue, EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoriaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria, AsyncCallback callback, object state);
        List<EntProcedenciaSituacionPosesoriaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria, AsyncCallback callback, object state);
        EntProcedenciaSituacionPosesoriaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// WCF exposes BeginDelete and EndDelete together as the operation named Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaSituacionPosesoriaRequest oProcedenciaSituacionPosesoria, AsyncCallback callback, object state);
        /// <summary>
        /// Must be given the IAsyncResult from BeginDelete. It returns the same Int64 as the
        /// blocking Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
