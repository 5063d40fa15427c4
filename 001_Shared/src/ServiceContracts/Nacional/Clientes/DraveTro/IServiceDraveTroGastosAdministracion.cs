/*
 * Declares a WCF service contract for add, update, delete, list and single fetch of DraveTro
 * GastosAdministracion entries. No operation takes a user token, so each call carries only entity
 * arguments. Get and GetItem declare no ValidationFaultException, so only Add, Update and Delete
 * list validation faults. Each blocking operation has a Begin/End pair that WCF maps to the same
 * operation name by dropping "Begin".
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Clientes.DraveTro;

namespace Shared.ServiceContracts.Nacional.Clientes.DraveTro
{
    [ServiceContract()]
    public interface IServiceDraveTroGastosAdministracion
    {

        /// <summary>
        /// Add can report failure through any of these four typed faults, which a client can catch
        /// by exception type.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntDraveTroGastosAdministracionRequest pValues);

        /// <summary>
        /// pValues holds the values to write and pFilter selects the rows, both of the Request
        /// type.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntDraveTroGastosAdministracionRequest pValues, EntDraveTroGastosAdministracionRequest pFilter);

        /// <summary>
        /// Get declares three fault types, without ValidationFaultException. It returns every Model
        /// that matches pFilter.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        List<EntDraveTroGastosAdministracionModel> Get(EntDraveTroGastosAdministracionRequest pFilter);


        /// <summary>
        /// GetItem returns a Request object, so its result can be fed back into Update or Delete.
        /// </summary>
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        EntDraveTroGastosAdministracionRequest GetItem(EntDraveTroGastosAdministracionRequest pFilter);


        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntDraveTroGastosAdministracionRequest pFilter);


        /// <summary>
        /// BeginAdd takes only the Request plus the callback and state, because the blocking Add
        /// takes no token either.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDraveTroGastosAdministracionRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is matched to BeginAdd by name and needs no OperationContract. It returns Add's
        /// long result for the given IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDraveTroGastosAdministracionRequest pValues, EntDraveTroGastosAdministracionRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDraveTroGastosAdministracionRequest pFilter, AsyncCallback callback, object state);
        List<EntDraveTroGastosAdministracionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDraveTroGastosAdministracionRequest pFilter, AsyncCallback callback, object state);
        EntDraveTroGastosAdministracionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete give an asynchronous form of Delete that takes just the
        /// filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDraveTroGastosAdministracionRequest pFilter, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
