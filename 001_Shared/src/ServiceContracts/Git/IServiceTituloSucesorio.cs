/*
 * Defines the WCF service contract for EntTituloSucesorioRequest and EntTituloSucesorioModel. It
 * has six operations: add, update, list, single item, delete and date range, each also offered as
 * a Begin/End pair. Clients issue either form with the same arguments. The synchronous members
 * carry the FaultContract lists that name the typed faults the service may return.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Git;

namespace Shared.ServiceContracts.Git
{
    [ServiceContract]
    public interface IServiceTituloSucesorio
    {
        /// <summary>
        /// Four fault types are declared for the writes; ValidationFaultException is the one the
        /// reads lack. Attribute order does not matter.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTituloSucesorioRequest pValues);

        /// <summary>
        /// pValues and pFilter share one type, so a call with them swapped compiles and runs.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTituloSucesorioRequest pValues, EntTituloSucesorioRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTituloSucesorioModel> Get(EntTituloSucesorioRequest pFilter);

        /// <summary>
        /// Gives back the request type, not EntTituloSucesorioModel.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTituloSucesorioRequest GetItem(EntTituloSucesorioRequest pFilter);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTituloSucesorioRequest pFilter);

        /// <summary>
        /// The bounds are plain DateTime values with no ordering rule in the contract.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTituloSucesorioModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async Methods 

        /// <summary>
        /// Under AsyncPattern, WCF treats BeginAdd and EndAdd as one operation named Add; only the
        /// Begin half carries OperationContract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTituloSucesorioRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Blocks until the call started by BeginAdd completes, then returns its long or throws its
        /// fault.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTituloSucesorioRequest pValues, EntTituloSucesorioRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTituloSucesorioRequest pFilter, AsyncCallback callback, object state);
        List<EntTituloSucesorioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTituloSucesorioRequest pFilter, AsyncCallback callback, object state);
        EntTituloSucesorioRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTituloSucesorioRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Like the synchronous GetRange, this takes the two dates before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        List<EntTituloSucesorioModel> EndGetRange(IAsyncResult asyncResult);

        #endregion


    }
}
