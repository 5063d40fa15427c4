/*
 * Declares the WCF contract for CuentaEmpresa records: add, update, get, get one item, delete and
 * get with related data, all over EntCuentaEmpresaRequest with no delegation argument. Reads
 * return EntCuentaEmpresaModel lists, except GetItem, which returns the request type. Each
 * operation has a matching AsyncPattern Begin/End pair that WCF maps to the same operation name.
 * Only Add, Update and Delete list ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Contabilidad
{
    [ServiceContract]
    public interface IServiceCuentaEmpresa
    {
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntCuentaEmpresaRequest pCuentaEmpresa);

        /// <summary>
        /// The first argument is named as the values to write and the second as the filter, and
        /// both are of the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntCuentaEmpresaRequest pValues, EntCuentaEmpresaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCuentaEmpresaModel> Get(EntCuentaEmpresaRequest pFilter);

        /// <summary>
        /// Returns a single EntCuentaEmpresaRequest instead of a model list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntCuentaEmpresaRequest GetItem(EntCuentaEmpresaRequest pFilter);

        /// <summary>
        /// Delete takes a request named as a filter, not a single identifier, and returns an Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntCuentaEmpresaRequest pFilter);

        /// <summary>
        /// Three independent flags, named for the account, the procedencia accounts and the empresa
        /// accounts, go with the filter. This is the widest read in the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntCuentaEmpresaModel> GetWithSubItems(EntCuentaEmpresaRequest pFilter, bool pLoadCuenta, bool pLoadCuentasProcedencia, bool pLoadCuentasEmpresa);

        /// <summary>
        /// From here each Begin method mirrors a synchronous operation with callback and state
        /// appended, and its End method takes the IAsyncResult from Begin and returns the same type
        /// as the synchronous form.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCuentaEmpresaRequest pCuentaEmpresa, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCuentaEmpresaRequest pValues, EntCuentaEmpresaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCuentaEmpresaRequest pFilter, AsyncCallback callback, object state);
        List<EntCuentaEmpresaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCuentaEmpresaRequest pFilter, AsyncCallback callback, object state);
        EntCuentaEmpresaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCuentaEmpresaRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Passes the three flags in the same order as GetWithSubItems, before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCuentaEmpresaRequest pFilter, bool pLoadCuenta, bool pLoadCuentasProcedencia, bool pLoadCuentasEmpresa, AsyncCallback callback, object state);
        List<EntCuentaEmpresaModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }
}
