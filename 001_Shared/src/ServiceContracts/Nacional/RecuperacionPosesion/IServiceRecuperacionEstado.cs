/*
 * Declares the WCF contract for RecuperacionEstado records, with the same five operations as the
 * deudor contract: Add, Update, Get, GetItem and Delete over EntRecuperacionEstadoRequest, with
 * Get returning EntRecuperacionEstadoModel items. Each blocking operation has a Begin/End
 * counterpart that WCF maps to it by dropping the Begin prefix.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.RecuperacionPosesion;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.RecuperacionPosesion
{
    [ServiceContract]
    public interface IServiceRecuperacionEstado
    {
        /// <summary>
        /// Writes declare four fault types, validation included, while Get and GetItem below
        /// declare only the timeout, permission and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntRecuperacionEstadoRequest oRecuperacionEstado);

        /// <summary>
        /// Value and filter are both EntRecuperacionEstadoRequest and differ only by position, so
        /// the compiler will not catch them passed in the wrong order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntRecuperacionEstadoRequest oRecuperacionEstadoValue, EntRecuperacionEstadoRequest oRecuperacionEstadoFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntRecuperacionEstadoModel> Get(EntRecuperacionEstadoRequest oRecuperacionEstado);

        /// <summary>
        /// Hands back a single request object, not a model, so the result can be edited and sent to
        /// Update or Delete without conversion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntRecuperacionEstadoRequest GetItem(EntRecuperacionEstadoRequest oRecuperacionEstado);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntRecuperacionEstadoRequest oRecuperacionEstado);

        /// <summary>
        /// The callback and state object come after the business argument; the state object travels
        /// to the callback through the returned IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntRecuperacionEstadoRequest oRecuperacionEstado, System.AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult that BeginAdd produced; it yields the same long the
        /// blocking Add returns.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntRecuperacionEstadoRequest oRecuperacionEstadoValue, EntRecuperacionEstadoRequest oRecuperacionEstadoFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// The async read keeps the list-of-model result, returned by EndGet rather than by this
        /// method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntRecuperacionEstadoRequest oRecuperacionEstado, System.AsyncCallback callback, object state);
        List<EntRecuperacionEstadoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntRecuperacionEstadoRequest oRecuperacionEstado, System.AsyncCallback callback, object state);
        EntRecuperacionEstadoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntRecuperacionEstadoRequest oRecuperacionEstado, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
    }
}
