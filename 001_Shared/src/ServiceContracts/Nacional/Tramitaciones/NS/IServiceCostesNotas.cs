/*
 * Defines a WCF service contract that adds, updates, reads and deletes records through request
 * objects. The writes return a long and can raise validation faults, while Get and GetItem list
 * only timeout, generic and permission faults. Each operation also has a Begin/End pair under the
 * asynchronous pattern, bound by WCF to the synchronous method of the same name. A client may use
 * either form for the same operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.NS;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.NS
{
    [ServiceContract]
    public interface IServiceCostesNotas
    {
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntCostesNotasRequest oCostesNotas);

        /// <summary>
        /// The first parameter carries the values and the second the filter; their shared type
        /// means argument order is not checked at compile time.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntCostesNotasRequest oCostesNotasValue, EntCostesNotasRequest oCostesNotasFilter);

        /// <summary>
        /// Returns a list of models for the request, unlike GetItem, which returns one request
        /// object.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntCostesNotasModel> Get(EntCostesNotasRequest oCostesNotas);

        /// <summary>
        /// The result uses the request type, the same type that the write operations accept.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntCostesNotasRequest GetItem(EntCostesNotasRequest oCostesNotas);

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntCostesNotasRequest oCostesNotas);

        #region AsyncPatterns
        /// <summary>
        /// The Begin half returns an IAsyncResult right away; the caller gets the long, or any
        /// fault, only by passing that object to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCostesNotasRequest oCostesNotas, AsyncCallback callback, object state);
        /// <summary>
        /// Carries no OperationContract attribute, since WCF describes the operation from BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCostesNotasRequest oCostesNotasValue, EntCostesNotasRequest oCostesNotasFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCostesNotasRequest oCostesNotas, AsyncCallback callback, object state);
        List<EntCostesNotasModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCostesNotasRequest oCostesNotas, AsyncCallback callback, object state);
        EntCostesNotasRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCostesNotasRequest oCostesNotas, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
