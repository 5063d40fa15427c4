/*
 * Declares a WCF contract for adding, updating, listing, fetching and deleting Calidad records,
 * each call driven by an EntCalidadRequest. Every operation exists twice: once as a synchronous
 * method with declared faults, and once as a Begin/End pair in the asynchronous programming model.
 * WCF maps the pair to the same operation name as the synchronous method. Writes declare a
 * validation fault; reads declare only timeout, permission and generic faults.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros.Calidad;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros.Calidad
{
    [ServiceContract]
    public interface IServiceCalidad
    {
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Add(EntCalidadRequest oCalidad);

    /// <summary>
    /// Both arguments share one type, so the compiler cannot catch them being passed in the wrong
    /// order; the first is named as the new values and the second as the filter.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Update(EntCalidadRequest oCalidadValue, EntCalidadRequest oCalidadFilter);

    /// <summary>
    /// Returns EntCalidadModel items, a different type from the request, and declares no
    /// ValidationFaultException, unlike Add, Update and Delete.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    List<EntCalidadModel> Get(EntCalidadRequest oCalidad);

    /// <summary>
    /// Has the same shape as Get plus a boolean sent in the same message; the flag is named for
    /// loading IndicadorCalidad sub-items.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    List<EntCalidadModel> GetWithSubItems(EntCalidadRequest oCalidad, bool pLoadIndicadorCalidad);

    /// <summary>
    /// Returns the request type rather than the model, so a single record comes back in the shape
    /// the client sends.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    EntCalidadRequest GetItem(EntCalidadRequest oCalidad);

    [OperationContract]
    [FaultContract(typeof(ValidationFaultException))]
    [FaultContract(typeof(TimeOutException))]
    [FaultContract(typeof(PermissionNotFoundException))]
    [FaultContract(typeof(GenericFaultException))]
    long Delete(EntCalidadRequest oCalidad);

        /// <summary>
        /// With AsyncPattern set, WCF strips the Begin prefix and treats this pair as the Add
        /// operation; callback and state stay on the client and are never sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCalidadRequest oCalidad, AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginAdd; it waits for completion, returns the long
        /// and rethrows any fault here. It needs no OperationContract because WCF pairs it with
        /// BeginAdd by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCalidadRequest oCalidadValue, EntCalidadRequest oCalidadFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCalidadRequest oCalidad, AsyncCallback callback, object state);

        List<EntCalidadModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The boolean travels with the request just as in the synchronous GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCalidadRequest oCalidad, bool pLoadIndicadorCalidad, AsyncCallback callback, object state);

        List<EntCalidadModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCalidadRequest oCalidad, AsyncCallback callback, object state);

        /// <summary>
        /// Yields an EntCalidadRequest, matching the synchronous GetItem.
        /// </summary>
        EntCalidadRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCalidadRequest oCalidad, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
}
