/*
 * Declares the WCF contract for ConceptoCobro records. It has five blocking operations, each
 * paired with a Begin/End form under the Asynchronous Programming Model. Each operation sends
 * EntConceptoCobroRequest. Get answers with a list of EntConceptoCobroModel, and GetItem answers
 * with a single request object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceConceptoCobro
    {
        #region "Métodos Sincronos"

        /// <summary>
        /// Add, Update and Delete each declare four typed faults, including
        /// ValidationFaultException for requests the service rejects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntConceptoCobroRequest oConceptoCobro);

        /// <summary>
        /// The first argument is named Value and the second Filter. Because both have the same
        /// type, only their order separates them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntConceptoCobroRequest oConceptoCobroValue, EntConceptoCobroRequest oConceptoCobroFilter);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntConceptoCobroModel> Get(EntConceptoCobroRequest oConceptoCobro);

        /// <summary>
        /// GetItem returns the request type rather than a model and declares no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntConceptoCobroRequest GetItem(EntConceptoCobroRequest oConceptoCobro);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Delete(EntConceptoCobroRequest oConceptoCobro);

        #endregion

        #region "Métodos Asíncronos"

        /// <summary>
        /// The callback fires on completion, and state is handed back through
        /// IAsyncResult.AsyncState. EndAdd must then be called with that IAsyncResult to get the
        /// Int64 or surface a fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConceptoCobroRequest oConceptoCobro, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConceptoCobroRequest oConceptoCobroValue, EntConceptoCobroRequest oConceptoCobroFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConceptoCobroRequest oConceptoCobro, AsyncCallback callback, object state);

        List<EntConceptoCobroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConceptoCobroRequest oConceptoCobro, AsyncCallback callback, object state);

        EntConceptoCobroRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Same pattern as the other pairs: the IAsyncResult from BeginDelete goes to EndDelete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConceptoCobroRequest oConceptoCobro, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
