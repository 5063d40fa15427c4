/*
 * Declares the WCF contract through which clients add, update, read and delete protocolo gestion
 * records, each call scoped by a TipoDelegacion. Every operation exists as a synchronous call and
 * as a Begin/End pair in the asynchronous programming model. The End method takes the IAsyncResult
 * from its Begin method and yields the same type as the synchronous form. Fault contracts list
 * which typed faults a client may receive; only Add, Update and Delete declare
 * ValidationFaultException.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// Interface Servicio Protocolo Gestion
    /// </summary>
    [ServiceContract]
    public interface IServiceProtocoloGestion
    {
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The first request carries the new values and the second is the filter that picks the row
        /// to change.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Update(EntProtocoloGestionRequest oProtocoloGestionValue, EntProtocoloGestionRequest oProtocoloGestionFilter, TipoDelegacion pDelegacion);

        /// <summary>
        /// Extrae todos los datos que pueda tener un protocolo gestion presentado en una fecha,
        /// delegación y tipo de delegación, devuelve lista de resultados protocolos gestion o mensaje de error.
        /// </summary>
        /// <param name="oProtocoloGestion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProtocoloGestionModel> Get(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion);

        /// <summary>
        /// Extrae todos los datos que pueda tener un protocolo presentado en una fecha,
        /// delegación y tipo de delegación pero solo devuelve un resultado, si hubiera mas
        /// de uno devolvería un error.
        /// </summary>
        /// <param name="oProtocoloGestion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloGestionRequest GetItem(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion);

        /// <summary>
        /// The single request acts as the filter that selects what to remove.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Delete(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion);

        #region Async
        /// <summary>
        /// With AsyncPattern set, WCF maps BeginAdd and EndAdd to one operation named Add, the same
        /// operation as the synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Has no OperationContract of its own; WCF pairs it with BeginAdd by name, and it must
        /// receive the IAsyncResult that BeginAdd returned.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Keeps Update's value-then-filter order, followed by the completion callback and a caller
        /// state object that comes back on the IAsyncResult.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloGestionRequest oProtocoloGestionValue, EntProtocoloGestionRequest oProtocoloGestionFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the same list of models the synchronous Get returns.
        /// </summary>
        List<EntProtocoloGestionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the single request object, as the synchronous GetItem does.
        /// </summary>
        EntProtocoloGestionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloGestionRequest oProtocoloGestion, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the Int64 result of Delete.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
