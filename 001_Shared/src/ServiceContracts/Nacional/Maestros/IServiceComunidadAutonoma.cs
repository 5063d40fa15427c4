/*
 * Declares the WCF contract for ComunidadAutonoma entries. It provides blocking Add, Update, Get,
 * GetItem and Delete, plus a Begin/End pair for each under the Asynchronous Programming Model.
 * Every call sends EntComunidadAutonomaRequest objects. Writes return Int64, Get returns a list of
 * EntComunidadAutonomaModel, and GetItem returns one request object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    /// <summary>
    /// Each blocking operation lists GenericFaultException, PermissionNotFoundException and
    /// TimeOutException as typed faults that clients can catch.
    /// </summary>
    [ServiceContract]
    public interface IServiceComunidadAutonoma
    {
        #region "Métodos Sincronos"

        /// <summary>
        /// Parameter names become element names in the WCF message body. Renaming ComunidadAutonoma
        /// here would change the message that existing clients send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntComunidadAutonomaRequest ComunidadAutonoma);

        /// <summary>
        /// The Value and Filter arguments share one type and are told apart only by position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntComunidadAutonomaRequest ComunidadAutonomaValue, EntComunidadAutonomaRequest ComunidadAutonomaFilter);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntComunidadAutonomaModel> Get(EntComunidadAutonomaRequest ComunidadAutonoma);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntComunidadAutonomaRequest GetItem(EntComunidadAutonomaRequest ComunidadAutonoma);

        /// <summary>
        /// Delete declares ValidationFaultException like Add and Update, so a delete may also be
        /// refused with a validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Delete(EntComunidadAutonomaRequest ComunidadAutonoma);

        #endregion

        #region "Métodos Asíncronos"

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunidadAutonomaRequest ComunidadAutonoma, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Takes both request objects before the callback and state, in the same order as blocking
        /// Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunidadAutonomaRequest ComunidadAutonomaValue, EntComunidadAutonomaRequest ComunidadAutonomaFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunidadAutonomaRequest ComunidadAutonoma, AsyncCallback callback, object state);

        List<EntComunidadAutonomaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunidadAutonomaRequest ComunidadAutonoma, AsyncCallback callback, object state);

        /// <summary>
        /// Returns one request object, as blocking GetItem does.
        /// </summary>
        EntComunidadAutonomaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntComunidadAutonomaRequest ComunidadAutonoma, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
