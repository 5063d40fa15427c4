/*
 * Declares a WCF service contract for EntOficinaPDG records, with add, update, list, single fetch
 * and delete operations. Each operation takes a TipoDelegacion next to its request objects, so a
 * caller must supply that value on every call. As in the calendar and zone contracts, each
 * operation comes as a synchronous method with declared faults plus a Begin/End pair marked
 * AsyncPattern = true.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Portugal.Maestros;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Portugal.Maestros
{
    /// <summary>
    /// No Name or Namespace is given, so WCF derives the contract identity from the interface.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficinaPDG
    {
        #region Operaciones

        /// <summary>
        /// pValues carries the data to insert. ValidationFaultException is declared so that
        /// rejected input reaches the client as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntOficinaPDGRequest pValues, TipoDelegacion pDelegacion);

        /// <summary>
        /// Adds the callback and state parameters to the Add arguments; EndAdd returns the long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaPDGRequest pValues, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Going by the names, pValues holds the new values and pFilter picks the records to
        /// update. Both are the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntOficinaPDGRequest pValues, EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaPDGRequest pValues, EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// A read operation, so no ValidationFaultException is declared; a failure arrives as a
        /// permission, timeout or generic fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaPDGModel> Get(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntOficinaPDGModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type rather than EntOficinaPDGModel, the same shape that Add and
        /// Update take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntOficinaPDGRequest GetItem(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntOficinaPDGRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Declares all four faults, including validation, as Add and Update do.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Has the same arguments as Delete, plus a callback and a state object; EndDelete returns
        /// the long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaPDGRequest pFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
