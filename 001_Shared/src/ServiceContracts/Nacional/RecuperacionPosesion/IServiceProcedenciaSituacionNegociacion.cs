/*
 * Declares a WCF service contract for EntProcedenciaSituacionNegociacion records, with blocking
 * operations to add, update, list, fetch one and delete. Each operation is mirrored by a Begin/End
 * pair for the asynchronous programming model. Input is always an
 * EntProcedenciaSituacionNegociacionRequest. Get returns EntProcedenciaSituacionNegociacionModel
 * items, while GetItem returns the request type. Typed faults are declared only on the blocking
 * methods.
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
    public interface IServiceProcedenciaSituacionNegociacion
    {
        /// <summary>
        /// Add declares validation, generic, timeout and permission faults, and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion);

        /// <summary>
        /// The two arguments share one type and are named as the new values and the filter, so
        /// argument order is the only thing that tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacionValue, EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacionFilter);

        /// <summary>
        /// Get and GetItem declare no ValidationFaultException among their faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProcedenciaSituacionNegociacionModel> Get(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProcedenciaSituacionNegociacionRequest GetItem(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion);

        #region Async Methods

        /// <summary>
        /// AsyncPattern = true makes WCF treat BeginAdd and EndAdd as a single operation named Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacionValue, EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacionFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The callback fires when the call completes. The state object comes back on the
        /// IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion, AsyncCallback callback, object state);
        List<EntProcedenciaSituacionNegociacionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The EndGetItem that completes this call returns a request object, not a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion, AsyncCallback callback, object state);
        EntProcedenciaSituacionNegociacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaSituacionNegociacionRequest oProcedenciaSituacionNegociacion, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult returned by BeginDelete and yields the same Int64 as the blocking
        /// Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
