/*
 * Defines the WCF contract for EntAccionSeguridad records with the same shape as the other
 * security contracts: Add, Update, Get, GetItem and Delete, each taking a request object and a
 * TipoAplicacion, plus a Begin/End pair per operation. Unlike the three write operations, Get and
 * GetItem do not list ValidationFaultException, so that fault type is not part of their contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.Tipos;

namespace Shared.ServiceContracts.Seguridad
{
    [ServiceContract]
    public interface IServiceAccionSeguridad
    {
        /// <summary>
        /// Each FaultContract names a detail type that WCF may send back as a FaultException of
        /// that type; only the listed types are described in the metadata clients are generated
        /// from.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        long Add(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// oAccionSeguridadValue is the first argument and oAccionSeguridadFilter the second; as
        /// both have the same type, a swapped call is not caught at compile time.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntAccionSeguridadRequest oAccionSeguridadValue, EntAccionSeguridadRequest oAccionSeguridadFilter, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntAccionSeguridadModel> Get(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// Returns EntAccionSeguridadRequest, the input type, while Get returns
        /// EntAccionSeguridadModel items.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntAccionSeguridadRequest GetItem(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion);

        #region Asyn methods
        /// <summary>
        /// These pairs follow the .NET asynchronous programming model: Begin returns an
        /// IAsyncResult at once and the result is collected later by the matching End method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        /// <summary>
        /// Calling End before the operation finishes blocks until it does, and a fault raised by
        /// the service surfaces here as an exception.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAccionSeguridadRequest oAccionSeguridadValue, EntAccionSeguridadRequest oAccionSeguridadFilter, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        List<EntAccionSeguridadModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        EntAccionSeguridadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAccionSeguridadRequest oAccionSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
