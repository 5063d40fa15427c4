/*
 * Declares the WCF contract for Cuenta records: add, update, get, get with related lists, get one
 * item and delete, each over EntCuentaRequest. Unlike the Cobro contract, none of these operations
 * takes a TipoDelegacion. Every operation has an AsyncPattern Begin/End pair that WCF treats as
 * the same operation. Writes list ValidationFaultException among their faults, and reads do not.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServiceCuenta
    {
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntCuentaRequest oCuenta);

        /// <summary>
        /// Sends a values request and a filter request of the same type in a single call and
        /// returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntCuentaRequest oCuentaValue, EntCuentaRequest oCuentaFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCuentaModel> Get(EntCuentaRequest oCuenta);

        /// <summary>
        /// Two independent flags, named for the procedencia and empresa account lists, are sent
        /// along with the filter request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCuentaModel> GetWithSubItems(EntCuentaRequest oCuenta, bool pLoadCuentasProcedencia, bool pLoadCuentasEmpresa);

        /// <summary>
        /// Returns one EntCuentaRequest rather than a list of EntCuentaModel, so single-item
        /// callers get the request type back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCuentaRequest GetItem(EntCuentaRequest oCuenta);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntCuentaRequest oCuenta);

        /// <summary>
        /// The async pairs follow the synchronous order. Each Begin takes the operation's
        /// parameters followed by callback and state, and each End returns what the synchronous
        /// form returns.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCuentaRequest oCuenta, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCuentaRequest oCuentaValue, EntCuentaRequest oCuentaFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCuentaRequest oCuenta, AsyncCallback callback, object state);
        List<EntCuentaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps both flags in the same order as GetWithSubItems, ahead of callback and state, so a
        /// client switching forms passes the same values positionally.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCuentaRequest oCuenta, bool pLoadCuentasProcedencia, bool pLoadCuentasEmpresa, AsyncCallback callback, object state);
        List<EntCuentaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCuentaRequest oCuenta, AsyncCallback callback, object state);
        EntCuentaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCuentaRequest oCuenta, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
    }
}
