/*
 * Declares the WCF service contract for the IVA-related delegation records. It offers add, update,
 * list, fetch one and delete, each in a synchronous form and as a Begin/End asynchronous pair.
 * Unlike most sibling contracts, every operation here also takes a TipoDelegacion argument next to
 * the EntDelegacionIvaRequest. Get returns a list of EntDelegacionIVAModel, while GetItem returns
 * a single request object. ValidationFaultException is declared only on the operations that write
 * data.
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
using Shared.Tipos;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceDelegacionIVA
    {
        /// <summary>
        /// The TipoDelegacion argument is part of the operation's message, so the caller must
        /// supply it on every call, reads included.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion);

        /// <summary>
        /// Takes two request objects of the same type, the first as the value and the second as the
        /// filter, plus the TipoDelegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntDelegacionIvaRequest oDelegacionIVAValue,
           EntDelegacionIvaRequest oDelegacionIVAFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Only timeout, permission and generic faults are declared, so a validation fault is not
        /// expected as a typed fault from a read.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDelegacionIVAModel> Get(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns the request type, not the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntDelegacionIvaRequest GetItem(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion);

    #region Async Methods

        /// <summary>
        /// The Begin form keeps the synchronous argument order and appends the callback and state.
        /// Because AsyncPattern is set, WCF maps it to the same Add operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion, AsyncCallback callback,
            object state);

        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd and produces the long result. It is paired
        /// by name, so it carries no OperationContract of its own.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Argument order matches the synchronous Update (value, filter, TipoDelegacion), followed
        /// by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDelegacionIvaRequest oDelegacionIVAValue, EntDelegacionIvaRequest oDelegacionIVAFilter, TipoDelegacion pDelegacion, AsyncCallback callback,
         object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        List<EntDelegacionIVAModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        EntDelegacionIvaRequest EndGetItem(IAsyncResult asyncResult);


        /// <summary>
        /// The delegation kind must be passed here as well, exactly as in the synchronous Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDelegacionIvaRequest oDelegacionIVA, TipoDelegacion pDelegacion, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

    #endregion Async Methods
    }
}
