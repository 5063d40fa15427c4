/*
 * Declares the WCF contract for EntReclamacionRequest data, with Add, Update, Get, GetItem and
 * Delete. Each takes a TipoDelegacion next to the entity. Each one also has an AsyncPattern
 * Begin/End pair that WCF binds to the same operation name. Writes return Int64, Get returns
 * EntReclamacionModel items, and GetItem returns the request type.
 */
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceReclamacion
    {
        /// <summary>
        /// Add, Update and Delete declare ValidationFaultException in addition to the timeout,
        /// permission and generic faults. Get and GetItem declare only those three.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Add(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The two EntReclamacionRequest parameters share a type, so only their position and
        /// parameter names separate them in the message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        Int64 Update(EntReclamacionRequest oReclamacionValue, EntReclamacionRequest oReclamacionFilter, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<EntReclamacionModel> Get(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The return type here is EntReclamacionRequest, not the EntReclamacionModel list type
        /// that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        EntReclamacionRequest GetItem(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The Begin method marks the asynchronous side of Add. WCF derives the operation name by
        /// removing Begin, and callback and state come last as the APM pattern requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd carries no attribute and is found by name. It must be given the IAsyncResult
        /// returned by BeginAdd, and it blocks until the result is ready.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntReclamacionRequest oReclamacionValue, EntReclamacionRequest oReclamacionFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntReclamacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntReclamacionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete has no FaultContract attributes of its own. The faults listed on Delete
        /// describe that shared operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntReclamacionRequest oReclamacion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
