/*
 * Declares the WCF service contract for Subcategoria records, with filtered list reads, a
 * single-item read, insert, update, delete and a date-range read. Each of these has a synchronous
 * operation and a matching Begin/End pair. EntSubcategoriaRequest acts as the filter for reads and
 * deletes and as the values for writes, while list reads return EntSubcategoriaModel. Write
 * operations declare ValidationFaultException on top of the GenericFaultException,
 * PermissionNotFoundException and TimeOutException shared by all synchronous operations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Doc;
using Shared.Security;
using Shared.Tipos;

namespace Shared.ServiceContracts.Doc
{
    /// <summary>
    /// A client sees a typed fault only for exception types listed in that operation's
    /// FaultContract attributes, so a new fault type thrown by an implementation needs an attribute
    /// added here.
    /// </summary>
    [ServiceContract]
    public interface IServiceSubcategoria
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
        List<EntSubcategoriaModel> Get(EntSubcategoriaRequest pFilter);

        /// <summary>
        /// Returns one element (the first) that matched with the filter.
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntSubcategoriaRequest GetItem(EntSubcategoriaRequest pFilter);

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
        long Add(EntSubcategoriaRequest pValues);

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
        long Update(EntSubcategoriaRequest pValues, EntSubcategoriaRequest pFilter);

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
        long Delete(EntSubcategoriaRequest pFilter);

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
        List<EntSubcategoriaModel> GetRange(DateTime dateFrom, DateTime dateTo);


        #region AsyncMethods
        /// <summary>
        /// WCF strips the Begin prefix, so this operation is also named Add and pairs with EndAdd.
        /// The callback and state arguments never leave the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntSubcategoriaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract attribute because BeginAdd already declares the operation. It
        /// must be passed the IAsyncResult from BeginAdd and returns the same long as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of Update, sending the values request before the filter request as the
        /// synchronous method does.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntSubcategoriaRequest pValues, EntSubcategoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate with the long result Update would give.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntSubcategoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the EntSubcategoriaModel list.
        /// </summary>
        List<EntSubcategoriaModel> EndGet(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntSubcategoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns EntSubcategoriaRequest, matching the synchronous GetItem rather than the model
        /// type.
        /// </summary>
        EntSubcategoriaRequest EndGetItem(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntSubcategoriaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete with the long result of Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        /// <summary>
        /// Async form of GetRange, sending only the two dates in the message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetRange and returns the models for those dates.
        /// </summary>
        List<EntSubcategoriaModel> EndGetRange(IAsyncResult asyncResult);
        #endregion AsyncMethods
    }
 
}
