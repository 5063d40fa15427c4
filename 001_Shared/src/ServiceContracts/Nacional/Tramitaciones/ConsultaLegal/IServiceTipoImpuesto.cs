/*
 * Defines a WCF service contract for adding, updating, reading and deleting records through
 * request objects. The writes return a long, Get returns a list of models, and GetItem returns a
 * single request object. Add, Update and Delete list a validation fault besides timeout, generic
 * and permission faults, while the reads do not. Each operation has a Begin/End pair that WCF
 * joins to the synchronous operation of the same name.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.ConsultaLegal
{
    [ServiceContract]
    public interface IServiceTipoImpuesto
    {
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntTipoImpuestoRequest oTipoImpuesto);

        /// <summary>
        /// Update's first argument holds the values and the second the filter; since both are the
        /// same type, a swapped call still compiles.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntTipoImpuestoRequest oTipoImpuestoValue, EntTipoImpuestoRequest oTipoImpuestoFilter);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTipoImpuestoModel> Get(EntTipoImpuestoRequest oTipoImpuesto);

        /// <summary>
        /// Returns the request type, so the result matches the input type of Add, Update and
        /// Delete.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTipoImpuestoRequest GetItem(EntTipoImpuestoRequest oTipoImpuesto);

        /// <summary>
        /// Like Add and Update, Delete can raise ValidationFaultException, which the reads do not
        /// declare.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntTipoImpuestoRequest oTipoImpuesto);

        #region AsyncPatterns
        /// <summary>
        /// The asynchronous half of Add: the call returns an IAsyncResult at once, and EndAdd with
        /// that same object yields the long or throws the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoImpuestoRequest oTipoImpuesto, AsyncCallback callback, object state);
        /// <summary>
        /// End methods are not marked as operations, because WCF takes the operation from the Begin
        /// method of the pair.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoImpuestoRequest oTipoImpuestoValue, EntTipoImpuestoRequest oTipoImpuestoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoImpuestoRequest oTipoImpuesto, AsyncCallback callback, object state);
        List<EntTipoImpuestoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoImpuestoRequest oTipoImpuesto, AsyncCallback callback, object state);
        EntTipoImpuestoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoImpuestoRequest oTipoImpuesto, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
