/*
 * Declares the WCF service contract for Pais records, shaped like IServiceOficina but without its
 * filtered-range and sub-item queries. It offers add, update, query, fetch one item, delete and
 * date-range selection, each both synchronously and as an asynchronous Begin/End pair. Writes
 * return a long and may raise a ValidationFaultException. Reads return EntPaisModel lists, and
 * GetItem returns an EntPaisRequest.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;
using Generic.ExceptionFault;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// The contract name defaults to the interface name, so renaming it changes the contract seen
    /// by generated clients.
    /// </summary>
    [ServiceContract]
    public interface IServicePais
    {          
        #region metodos sincronicos

        /// <summary>
        /// Only the synchronous methods list FaultContract types, and these are the faults a client
        /// can catch by detail type.
        /// </summary>
        [OperationContract]    
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntPaisRequest pValues);


        /// <summary>
        /// The first argument holds the values to write and the second picks the records to update.
        /// </summary>
        [OperationContract]     
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntPaisRequest pValues, EntPaisRequest pFilter);



        [OperationContract]     
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPaisModel> Get(EntPaisRequest pFilter);



        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPaisRequest GetItem(EntPaisRequest pFilter);



        /// <summary>
        /// Delete takes only a filter yet declares a ValidationFaultException like the other
        /// writes, so the selection can be rejected as invalid.
        /// </summary>
        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntPaisRequest pFilter);



        /// <summary>
        /// Selects by the two dates alone. Unlike the Persona contract, no filter or extra loading
        /// flag is taken.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPaisModel> GetRange(DateTime dateFrom, DateTime dateTo);


        #endregion

        #region  metodos asincronos

        /// <summary>
        /// WCF strips the Begin prefix and binds this pair to the Add operation, so it shares its
        /// message with the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPaisRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Carries no attribute because WCF matches it to BeginAdd by name; call it with the
        /// IAsyncResult from BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPaisRequest pValues, EntPaisRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPaisRequest pFilter, AsyncCallback callback, object state);

        List<EntPaisModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPaisRequest pFilter, AsyncCallback callback, object state);

        EntPaisRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPaisRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        List<EntPaisModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
    }
}
