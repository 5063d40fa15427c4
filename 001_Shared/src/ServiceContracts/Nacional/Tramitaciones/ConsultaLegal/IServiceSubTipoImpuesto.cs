/*
 * Defines a WCF service contract with five operations over request objects: Add, Update, Get,
 * GetItem and Delete. Each synchronous operation declares its fault contracts, and the write
 * operations add ValidationFaultException to the timeout, generic and permission faults. Each
 * operation is also exposed as a Begin/End pair with AsyncPattern set. WCF treats such a pair and
 * the synchronous method of the same name as one operation.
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
    public interface IServiceSubTipoImpuesto
    {
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntSubTipoImpuestoRequest oSubTipoImpuesto);

        /// <summary>
        /// The value object comes first and the filter object second; with both of one type, only
        /// the order tells WCF and the service which is which.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntSubTipoImpuestoRequest oSubTipoImpuestoValue, EntSubTipoImpuestoRequest oSubTipoImpuestoFilter);

        /// <summary>
        /// The reads have no validation fault in their contract, so a client cannot expect a typed
        /// ValidationFaultException from Get or GetItem.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntSubTipoImpuestoModel> Get(EntSubTipoImpuestoRequest oSubTipoImpuesto);        
        
        /// <summary>
        /// Gives back a single request object instead of the model list that Get returns.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntSubTipoImpuestoRequest GetItem(EntSubTipoImpuestoRequest oSubTipoImpuesto);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntSubTipoImpuestoRequest oSubTipoImpuesto);

        #region AsyncPatterns
        /// <summary>
        /// The callback is invoked when the call finishes, and the state object travels with the
        /// IAsyncResult; the long result comes from EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubTipoImpuestoRequest oSubTipoImpuesto, AsyncCallback callback, object state);
        /// <summary>
        /// No OperationContract attribute here: WCF reads the operation from BeginAdd and uses this
        /// method only to finish it.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubTipoImpuestoRequest oSubTipoImpuestoValue, EntSubTipoImpuestoRequest oSubTipoImpuestoFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubTipoImpuestoRequest oSubTipoImpuesto, AsyncCallback callback, object state);
        List<EntSubTipoImpuestoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubTipoImpuestoRequest oSubTipoImpuesto, AsyncCallback callback, object state);
        EntSubTipoImpuestoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubTipoImpuestoRequest oSubTipoImpuesto, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
