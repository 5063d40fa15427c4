/*
 * Declares the WCF contract for CGN follow-up records, using EntComunicacionCGNSeguimientoRequest
 * and its Model type. It has synchronous Add, Update, Get, GetItem and GetListItem operations,
 * each also offered as a Begin/End pair. Add and Update declare ValidationFaultException on top of
 * the permission, generic and timeout faults that every synchronous operation declares. Get
 * returns Model objects, while GetItem and GetListItem return the request type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Soa;
using Generic.Validation;
namespace Shared.ServiceContracts.Soa
{
    /// <summary>
    /// The contract name defaults to the interface name, which endpoint configuration and clients
    /// bind to.
    /// </summary>
    [ServiceContract]
    public interface IServiceComunicacionCGNSeguimiento
    {
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntComunicacionCGNSeguimientoRequest pValues);

        /// <summary>
        /// Values and filter share one type, so swapping the arguments still compiles; by name, the
        /// first carries the values and the second selects what is updated.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntComunicacionCGNSeguimientoRequest pGestionValue, EntComunicacionCGNSeguimientoRequest pGestionFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNSeguimientoModel> Get(EntComunicacionCGNSeguimientoRequest pGestion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntComunicacionCGNSeguimientoRequest GetItem(EntComunicacionCGNSeguimientoRequest pGestion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntComunicacionCGNSeguimientoRequest> GetListItem(EntComunicacionCGNSeguimientoRequest pFilter);


        #region Métodos Asíncronos
        /// <summary>
        /// WCF strips the Begin prefix, so this pair and the synchronous Add describe one operation
        /// named Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntComunicacionCGNSeguimientoRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// Takes the IAsyncResult returned by BeginAdd and yields the long result, or throws the
        /// fault raised by the call.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntComunicacionCGNSeguimientoRequest pValues, EntComunicacionCGNSeguimientoRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntComunicacionCGNSeguimientoRequest pFilter, AsyncCallback callback, object state);

        List<EntComunicacionCGNSeguimientoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntComunicacionCGNSeguimientoRequest pFilter, AsyncCallback callback, object state);

        EntComunicacionCGNSeguimientoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItem(EntComunicacionCGNSeguimientoRequest pFilter, AsyncCallback callback, object state);

        List<EntComunicacionCGNSeguimientoRequest> EndGetListItem(IAsyncResult asyncResult);
        #endregion
    }
}
