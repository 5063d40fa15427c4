/*
 * Declares the WCF contract for CentroFormalizacionOficina records. It offers five blocking
 * operations: Add, Update, Get, GetItem and Delete. Each one also has a Begin/End pair that
 * follows the .NET Asynchronous Programming Model. Every call sends
 * EntCentroFormalizacionOficinaRequest objects. Get answers with a list of
 * EntCentroFormalizacionOficinaModel, while GetItem answers with a single request object. WCF
 * drops the Begin prefix when it names an AsyncPattern operation, so each pair describes the same
 * wire operation as its blocking twin, and a client may call either form.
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
    /// Only methods marked OperationContract are exposed. The End methods carry no attribute
    /// because WCF pairs them with their Begin method by name.
    /// </summary>
    [ServiceContract]

    public interface IServiceCentroFormalizacionOficina
    {
        #region "Métodos Sincronos"

        /// <summary>
        /// Write operations list ValidationFaultException among their typed faults, so a client can
        /// catch a rejected request apart from generic, permission and timeout faults. Get and
        /// GetItem do not declare it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Add(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina);

        /// <summary>
        /// Both arguments have the same request type and are told apart only by position, Value
        /// first and Filter second, so callers must keep that order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        Int64 Update(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficinaValue, EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficinaFilter);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        List<EntCentroFormalizacionOficinaModel> Get(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina);

        /// <summary>
        /// Returns the request type, not the model type that Get uses.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]
        EntCentroFormalizacionOficinaRequest GetItem(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina);

        [OperationContract]
        [FaultContract(typeof (GenericFaultException))]
        [FaultContract(typeof (ValidationFaultException))]
        [FaultContract(typeof (PermissionNotFoundException))]
        [FaultContract(typeof (TimeOutException))]

        Int64 Delete(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina);

        #endregion

        #region "Métodos Asíncronos"

        /// <summary>
        /// The callback runs when the call completes, and state comes back as AsyncState on the
        /// IAsyncResult. That IAsyncResult must then go to EndAdd, which yields the Int64 or throws
        /// the fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficinaValue, EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficinaFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina, AsyncCallback callback, object state);

        List<EntCentroFormalizacionOficinaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina, AsyncCallback callback, object state);

        EntCentroFormalizacionOficinaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCentroFormalizacionOficinaRequest oCentroFormalizacionOficina, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
