/*
 * Declares the WCF service contract for extension records, covering filtered list reads, a
 * single-item read, insert, update, delete and a date-range read. Each of these is offered both as
 * a synchronous operation and as a Begin/End pair. One request type, EntExtensionRequest, serves
 * as the filter for reads and deletes and as the values for writes, while list reads return
 * EntExtensionModel. Every synchronous operation can fault with GenericFaultException,
 * PermissionNotFoundException or TimeOutException, and Add, Update and Delete also declare
 * ValidationFaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Doc;
using Shared.Security;

namespace Shared.ServiceContracts.Doc
{
    /// <summary>
    /// Only the fault types named in an operation's FaultContract attributes can reach a client as
    /// typed faults for that operation, so adding a new exception type to an implementation also
    /// needs an attribute here.
    /// </summary>
    [ServiceContract]
    public interface IServiceExtension
    {
        /// <summary>
        /// Gets a list
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntExtensionModel> Get(EntExtensionRequest pFilter);

        /// <summary>
        /// Returns one element (the first) that matched with the filter.
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntExtensionRequest GetItem(EntExtensionRequest pFilter);

        /// <summary>
        /// Inserts an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntExtensionRequest pValues);

        /// <summary>
        /// Updates an entity
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntExtensionRequest pValues, EntExtensionRequest pFilter);

        /// <summary>
        /// Deletes an entity
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntExtensionRequest pFilter);

        /// <summary>
        /// Gets a list by date range
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntExtensionModel> GetRange(DateTime dateFrom, DateTime dateTo);


        #region AsyncMethods
        /// <summary>
        /// WCF strips the Begin prefix to name this operation, so its operation name is Add, the
        /// same as the synchronous method, and it pairs with EndAdd. The callback and state
        /// arguments stay on the caller's side and are not sent in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExtensionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute because it completes the operation declared on
        /// BeginAdd. It must receive the IAsyncResult that BeginAdd returned and yields the same
        /// long as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of Update, with the values request before the filter request as in the
        /// synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExtensionRequest pValues, EntExtensionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate and returns the long that Update would return.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExtensionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and hands back the EntExtensionModel list that the synchronous Get
        /// returns.
        /// </summary>
        List<EntExtensionModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExtensionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns EntExtensionRequest rather than the model type, matching GetItem.
        /// </summary>
        EntExtensionRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExtensionRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the same long result as Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of GetRange, with the two dates sent as the only message parameters.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetRange and returns the model list for the requested dates.
        /// </summary>
        List<EntExtensionModel> EndGetRange(IAsyncResult asyncResult);
        #endregion AsyncMethods
    }
 
}
