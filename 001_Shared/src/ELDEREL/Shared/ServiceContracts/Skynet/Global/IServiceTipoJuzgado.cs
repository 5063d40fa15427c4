/*
 * Declares the WCF contract for EntTipoJuzgadoRequest records, with add, update, delete and three
 * read operations. Each operation exists in a synchronous form and as an AsyncPattern Begin/End
 * pair that WCF treats as the same operation. The write operations return a long, and Get and
 * GetRange return EntTipoJuzgadoModel lists. Fault contracts appear only on the synchronous
 * methods.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// ServiceContract makes WCF build a contract from this interface, using its OperationContract
    /// members as the operations.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoJuzgado
    {
        /// <summary>
        /// Add declares all four fault types, including ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoJuzgadoRequest pValues);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoJuzgadoRequest pValues, EntTipoJuzgadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoJuzgadoModel> Get(EntTipoJuzgadoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoJuzgadoRequest GetItem(EntTipoJuzgadoRequest pFilter);

        /// <summary>
        /// Delete lists ValidationFaultException as well as the faults that the read operations
        /// declare.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoJuzgadoRequest pFilter);

        /// <summary>
        /// GetRange filters only by two DateTime values, with no request object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoJuzgadoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async

        #region Add

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoJuzgadoRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update

        /// <summary>
        /// BeginUpdate takes the same two EntTipoJuzgadoRequest arguments, in the same order as
        /// Update, followed by the callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoJuzgadoRequest pValues, EntTipoJuzgadoRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoJuzgadoRequest pFilter, AsyncCallback callback, object state);

        List<EntTipoJuzgadoModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem

        /// <summary>
        /// BeginGetItem starts the asynchronous form of GetItem, and WCF names the operation
        /// GetItem once the Begin prefix is dropped.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoJuzgadoRequest pFilter, AsyncCallback callback, object state);

        /// <summary>
        /// EndGetItem returns a request object rather than a model, as GetItem does.
        /// </summary>
        EntTipoJuzgadoRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoJuzgadoRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange

        /// <summary>
        /// BeginGetRange passes the same two DateTime bounds as GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        /// <summary>
        /// EndGetRange must be given the IAsyncResult that BeginGetRange returned.
        /// </summary>
        List<EntTipoJuzgadoModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
