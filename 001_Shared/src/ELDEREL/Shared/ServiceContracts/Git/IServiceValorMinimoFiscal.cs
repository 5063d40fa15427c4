/*
 * Declares the WCF contract for ValorMinimoFiscal records: synchronous add, update, read,
 * single-item read, delete and date-range query, each with an asynchronous Begin/End counterpart.
 * Add, Update and Delete also declare ValidationFaultException, while the reads declare only the
 * generic, permission and timeout faults. Every Begin method returns an IAsyncResult that must be
 * handed to the End method of the same name, which then yields the synchronous operation's result
 * or raises its fault. Requests are EntValorMinimoFiscalRequest objects; Get and GetRange return
 * lists of EntValorMinimoFiscalModel, and GetItem returns a single request object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;


namespace ELDEREL.Shared.ServiceContracts.Git
{   
    /// <summary>
    /// The contract name and namespace are left to WCF's defaults, the interface name and the
    /// default namespace, so clients depend on the interface name as written.
    /// </summary>
    [ServiceContract]
    public interface IServiceValorMinimoFiscal
    {
        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pValues);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pValues, global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntValorMinimoFiscalModel> Get(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest GetItem(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter);

        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter);

        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<global::Shared.BusinessLogic.Git.EntValorMinimoFiscalModel> GetRange(System.DateTime dateFrom, System.DateTime dateTo);

        #region Asincrono Operaciones
        /// <summary>
        /// AsyncPattern and the Begin prefix make this the asynchronous form of Add under the same
        /// operation name; its parameters before callback and state are expected to match Add's.
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Ends the call started by BeginAdd and returns its long result.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Same argument order as Update, pValues first and pFilter second, both of one request
        /// type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pValues, global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous Get with only the filter, since the synchronous Get has no extra flag here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter, AsyncCallback callback, object state);
        List<global::Shared.BusinessLogic.Git.EntValorMinimoFiscalModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Starts GetItem asynchronously with the single filter object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a request object rather than a model, the type GetItem returns.
        /// </summary>
        global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Git.EntValorMinimoFiscalRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Delete's long once the asynchronous delete completes.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Takes dateFrom then dateTo, in GetRange's order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// If called before completion, it waits for the range query to finish, then returns the
        /// model list or throws the fault raised by the service.
        /// </summary>
        List<global::Shared.BusinessLogic.Git.EntValorMinimoFiscalModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
