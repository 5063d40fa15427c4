/*
 * Declares the WCF contract for EntCoeficienteMultiplicadorRequest records. It offers writes
 * through Add, Update and Delete that return a long, filtered reads through Get and GetItem, and a
 * date-range query through GetRange. Each operation has a blocking form and a Begin/End
 * asynchronous pair that WCF maps to the same operation. A caller who starts an operation with
 * BeginX must complete it with EndX, passing the IAsyncResult that BeginX returned.
 */
using Shared.BusinessLogic.Git;
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Git
{
    #region IServiceCoeficienteMultiplicador
    [ServiceContract]
    public interface IServiceCoeficienteMultiplicador
    {
        /// <summary>
        /// pValues is the record to insert, and the typed ValidationFaultException declared here
        /// lets clients tell validation failures apart from generic ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCoeficienteMultiplicadorRequest pValues);

        /// <summary>
        /// pValues supplies what is written and pFilter selects the target records; both are of the
        /// same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCoeficienteMultiplicadorRequest pValues, EntCoeficienteMultiplicadorRequest pFilter);

        /// <summary>
        /// Returns every Model matching pFilter as a list; no validation fault is declared for
        /// reads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCoeficienteMultiplicadorModel> Get(EntCoeficienteMultiplicadorRequest pFilter);

        /// <summary>
        /// Returns a single request-typed object instead of the Model type that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCoeficienteMultiplicadorRequest GetItem(EntCoeficienteMultiplicadorRequest pFilter);

        /// <summary>
        /// The only argument is a filter, so its contents determine the reach of the delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCoeficienteMultiplicadorRequest pFilter);

        /// <summary>
        /// Selects by two DateTime values passed directly, with no request object involved.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCoeficienteMultiplicadorModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Takes the same argument as Add plus the completion callback and a state object that
        /// comes back through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCoeficienteMultiplicadorRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute; WCF pairs it with BeginAdd by name, and it blocks
        /// until the call finishes, rethrowing any fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCoeficienteMultiplicadorRequest pValues, EntCoeficienteMultiplicadorRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCoeficienteMultiplicadorRequest pFilter, AsyncCallback callback, object state);
        List<EntCoeficienteMultiplicadorModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCoeficienteMultiplicadorRequest pFilter, AsyncCallback callback, object state);
        EntCoeficienteMultiplicadorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCoeficienteMultiplicadorRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps dateFrom and dateTo in GetRange's order before the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Gives the same Model list as GetRange once BeginGetRange has completed.
        /// </summary>
        List<EntCoeficienteMultiplicadorModel> EndGetRange(IAsyncResult asyncResult);
    }
    #endregion
}
