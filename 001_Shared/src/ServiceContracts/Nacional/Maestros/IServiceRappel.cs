/*
 * Declares a WCF service contract for EntRappelRequest records. The standard Add, Update, Get,
 * GetItem and Delete operations each take a TipoDelegacion argument. Two further operations,
 * DuplicarRappels and ActualizarVigenciaRappel, take only a single EntRappelRequest filter and
 * return a bool. Every synchronous operation has a Begin/End pair in the asynchronous programming
 * model, and a caller collects the result from EndX using BeginX's IAsyncResult.
 */
namespace Shared.ServiceContracts.Nacional.Maestros
{
    using Shared.BusinessLogic.Nacional.Maestros;
    using Generic.ExceptionFault;
    using Shared.Tipos;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Generic.Validation;

    /// <summary>
    /// No name is set on ServiceContract, so clients see the interface name as the contract name.
    /// </summary>
    [ServiceContract]
    public interface IServiceRappel
    {
        /// <summary>
        /// Add takes the request and a TipoDelegacion, returns a long, and declares four typed
        /// faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(
            EntRappelRequest oRappel,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Update passes two EntRappelRequest objects, named Value and Filter, before the
        /// delegation. Their order and parameter names form part of the message contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(
            EntRappelRequest oRappelValue,
            EntRappelRequest oRappelFilter,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Get and GetItem are the only operations here that do not declare
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntRappelModel> Get(
            EntRappelRequest oRappel,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// GetItem returns an EntRappelRequest, while Get returns EntRappelModel items.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntRappelRequest GetItem(
            EntRappelRequest oRappel,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// Delete returns a long and declares all four fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(
            EntRappelRequest oRappel,
            TipoDelegacion pDelegacion);

        /// <summary>
        /// DuplicarRappels differs from the CRUD operations in two ways: it takes no
        /// TipoDelegacion, and it returns a bool instead of a long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool DuplicarRappels(EntRappelRequest pFilter);

        /// <summary>
        /// ActualizarVigenciaRappel has the same shape as DuplicarRappels: a single filter in, a
        /// bool out, and four declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool ActualizarVigenciaRappel(EntRappelRequest pFilter);

        /// <summary>
        /// Begin methods repeat their operation's arguments and then take a callback and a state
        /// object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRappelRequest oRappel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        /// <summary>
        /// End methods carry no OperationContract because WCF pairs each one with its Begin method
        /// by name.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRappelRequest oRappelValue, EntRappelRequest oRappelFilter, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRappelRequest oRappel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        List<EntRappelModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRappelRequest oRappel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        EntRappelRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRappelRequest oRappel, TipoDelegacion pDelegacion, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// The Begin forms of DuplicarRappels and ActualizarVigenciaRappel take no TipoDelegacion,
        /// matching their synchronous forms.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDuplicarRappels(EntRappelRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndDuplicarRappels returns the same bool as DuplicarRappels and must receive the
        /// IAsyncResult from BeginDuplicarRappels.
        /// </summary>
        bool EndDuplicarRappels(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginActualizarVigenciaRappel(EntRappelRequest pFilter, System.AsyncCallback callback, object state);

        /// <summary>
        /// EndActualizarVigenciaRappel likewise needs the IAsyncResult from
        /// BeginActualizarVigenciaRappel.
        /// </summary>
        bool EndActualizarVigenciaRappel(System.IAsyncResult asyncResult);
    }
}
