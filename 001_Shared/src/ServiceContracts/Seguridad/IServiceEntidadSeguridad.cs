/*
 * Declares the WCF contract for EntEntidadSeguridad records: Add, Update, Get, GetItem and Delete
 * over a request object and a TipoAplicacion, as in the other security contracts, plus
 * GetEntidadesUsuario, which looks records up by two plain string identifiers instead of a request
 * object. Every operation has a synchronous form carrying its fault list and a Begin/End pair for
 * asynchronous callers, and each End method returns the same type as its synchronous counterpart.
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
    public interface IServiceEntidadSeguridad
    {
        [OperationContract]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (TimeOutException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        long Add(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// Value and filter arrive in that order and share one type, so the compiler cannot tell
        /// them apart if a caller swaps them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntEntidadSeguridadRequest oEntidadSeguridadValue, EntEntidadSeguridadRequest oEntidadSeguridadFilter, TipoAplicacion oTipoAplicacion);


        /// <summary>
        /// Takes UserID and AplicacionID as strings and lists only the generic and timeout faults,
        /// so PermissionNotFoundException, declared on every other synchronous operation here, is
        /// not part of this operation's contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntEntidadSeguridadModel> GetEntidadesUsuario(string UserID, string AplicacionID, TipoAplicacion oTipoAplicacion);

        /// <summary>
        /// Returns a list of models; Get and GetItem leave out ValidationFaultException, which Add,
        /// Update and Delete declare.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEntidadSeguridadModel> Get(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntEntidadSeguridadRequest GetItem(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion);


        #region Asyn methods
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEntidadSeguridadRequest oEntidadSeguridadValue, EntEntidadSeguridadRequest oEntidadSeguridadFilter, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// The two string parameters precede callback and state in the same order as the
        /// synchronous method, and WCF maps this pair to GetEntidadesUsuario by the name left after
        /// removing Begin.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetEntidadesUsuario(string UserID, string AplicacionID, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the list produced by the call started with BeginGetEntidadesUsuario; under the
        /// asynchronous programming model each IAsyncResult is passed to End once.
        /// </summary>
        List<EntEntidadSeguridadModel> EndGetEntidadesUsuario(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        List<EntEntidadSeguridadModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        /// <summary>
        /// Gives back an EntEntidadSeguridadRequest, the same type GetItem returns synchronously,
        /// not a model.
        /// </summary>
        EntEntidadSeguridadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEntidadSeguridadRequest oEntidadSeguridad, TipoAplicacion oTipoAplicacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion


    }
}
