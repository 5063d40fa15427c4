/*
 * Declares a WCF service contract for EntTipoDocumentoBrivetro records with five operations: Add,
 * Update, Get, GetItem and Delete. Each is also offered as an asynchronous Begin/End pair under
 * the same operation name. Every input is an EntTipoDocumentoBrivetroRequest. Get returns a list
 * of EntTipoDocumentoBrivetroModel, while GetItem returns a single Request object, so list and
 * single lookups come back as different types. No operation here takes a user token.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;

namespace Shared.ServiceContracts.Nacional.Clientes.Brivetro
{
    [ServiceContract]
    public interface IServiceTipoDocumentoBrivetro
    {
        #region Métodos

        /// <summary>
        /// Add, Update and Delete each return a long and declare ValidationFaultException. The
        /// contract does not define what the number means.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        long Add(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro);

        /// <summary>
        /// Both parameters have the same type: the first is the value and the second the filter.
        /// Swapping them still compiles, so argument order must be checked by eye.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]

        long Update(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetroValue, EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetroFilter);

        /// <summary>
        /// Get and GetItem declare no ValidationFaultException, so a typed validation fault is not
        /// part of their contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoDocumentoBrivetroModel> Get(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoDocumentoBrivetroRequest GetItem(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro);
        

        


        #endregion

        #region Métodos Service



        #region AsyncPattern
        /// <summary>
        /// Each Begin method takes the synchronous parameters followed by AsyncCallback and state.
        /// The matching End method has no OperationContract of its own; it takes that IAsyncResult
        /// and yields the same return type as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetroValue, EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetroFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro, AsyncCallback callback, object state);
        List<EntTipoDocumentoBrivetroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro, AsyncCallback callback, object state);
        EntTipoDocumentoBrivetroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoDocumentoBrivetroRequest oTipoDocumentoBrivetro, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
        #endregion
    }
}
