/*
 * Declares a WCF service contract for EntProcedenciaSituacionJuridicaFinca records, with blocking
 * operations to add, update, list, fetch one and delete. The same five operations are also exposed
 * as Begin/End pairs in the asynchronous programming model. Every call takes an
 * EntProcedenciaSituacionJuridicaFincaRequest. Get returns
 * EntProcedenciaSituacionJuridicaFincaModel items, and GetItem returns the request type.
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
    public interface IServiceProcedenciaSituacionJuridicaFinca
    {
        /// <summary>
        /// Add can raise the validation fault in addition to the generic, timeout and permission
        /// faults, and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Add(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca);

        /// <summary>
        /// Takes a value object and a filter object of the same request type, in that order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFincaValue, EntProcedenciaSituacionJuridicaFincaRequest oProcedenciSituacionJuridicaFincaFilter);

        /// <summary>
        /// The read operations omit ValidationFaultException from their declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProcedenciaSituacionJuridicaFincaModel> Get(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProcedenciaSituacionJuridicaFincaRequest GetItem(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca);

        /// <summary>
        /// Delete declares the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntProcedenciaSituacionJuridicaFincaRequest oSituacionJuridicaFinca);

        #region Async Methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// WCF matches this method to EndUpdate by name and exposes the pair as the Update
        /// operation, alongside the blocking version.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFincaValue, EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFincaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult produced by BeginGet and yields the same list that the blocking
        /// Get returns.
        /// </summary>
        List<EntProcedenciaSituacionJuridicaFincaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a request object, matching the blocking GetItem.
        /// </summary>
        EntProcedenciaSituacionJuridicaFincaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProcedenciaSituacionJuridicaFincaRequest oProcedenciaSituacionJuridicaFinca, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete and returns its Int64.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
