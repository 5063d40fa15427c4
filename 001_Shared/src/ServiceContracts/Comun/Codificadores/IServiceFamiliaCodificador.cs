/*
 * Defines a WCF service contract with five request-reply operations, Add, Update, Get, GetItem and
 * Delete, all taking EntFamiliaCodificadorRequest and declaring the typed faults a client may
 * receive. Each operation also has a Begin/End pair marked AsyncPattern, which WCF joins to the
 * synchronous operation by name. A caller starts with Begin, keeps the IAsyncResult it returns,
 * and passes it to the matching End to get the value the synchronous form would return.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Codificadores;

namespace Shared.ServiceContracts.Comun.Codificadores
{
    [ServiceContract]
    [Generic.ClaseAtributoCompilacionCondicional("ATRIBUTOSERVICIOWCFSECURITY")]
    public interface IServiceFamiliaCodificador
    {
        #region CRUD

        /// <summary>
        /// Each listed FaultContract type can reach the client as a typed FaultException of that
        /// detail type; an exception not listed here arrives without that typing.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntFamiliaCodificadorRequest pValues);

        /// <summary>
        /// Update takes two requests of the same type, pValues and pFilter. Like Add and Delete, it
        /// returns a long rather than a record.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntFamiliaCodificadorRequest pValues, EntFamiliaCodificadorRequest pFilter);

        /// <summary>
        /// Get returns a list of EntFamiliaCodificadorModel, while GetItem below returns the
        /// request type itself; neither read lists ValidationFaultException.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntFamiliaCodificadorModel>
            Get(EntFamiliaCodificadorRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntFamiliaCodificadorRequest GetItem(EntFamiliaCodificadorRequest pFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntFamiliaCodificadorRequest pFilter);
        #endregion

        #region Async

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntFamiliaCodificadorRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract attribute. WCF finds each one by the End prefix
        /// plus the Begin name, and it must receive the IAsyncResult its own Begin returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntFamiliaCodificadorRequest pValues, EntFamiliaCodificadorRequest pFilter,AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntFamiliaCodificadorRequest pFilter,AsyncCallback callback, object state);

        List<EntFamiliaCodificadorModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntFamiliaCodificadorRequest pFilter,AsyncCallback callback, object state);

        EntFamiliaCodificadorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntFamiliaCodificadorRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
