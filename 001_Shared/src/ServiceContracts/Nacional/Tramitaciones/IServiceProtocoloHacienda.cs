/*
 * Declares the WCF contract for adding, updating, reading and deleting EntProtocoloHaciendaRequest
 * records, with a TipoDelegacion passed on every call. Each operation appears twice: once as a
 * blocking method that lists its typed faults, and once as a Begin/End pair in the asynchronous
 * programming model. An asynchronous caller invokes Begin, keeps the IAsyncResult it returns, and
 * later hands it to the matching End, which yields the same type as the blocking method.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace Shared.ServiceContracts.Nacional.Tramitaciones {


    [ServiceContract]
    public interface IServiceProtocoloHacienda
    {
        /// <summary>
        /// The FaultContract list names the fault detail types the client can receive as typed
        /// FaultException values for this operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion);


        /// <summary>
        /// Value and filter have the same request type, so only their position tells them apart,
        /// and swapping the two arguments still compiles.
        /// </summary>
        [OperationContract]

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntProtocoloHaciendaRequest oProtocoloHaciendaValue, EntProtocoloHaciendaRequest oProtocoloHaciendaFilter, TipoDelegacion pDelegacion);


        /// <summary>
        /// Read operations omit ValidationFaultException; only Add, Update and Delete declare it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProtocoloHaciendaModel> Get(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns one object of the request type rather than the model type that Get lists, so the
        /// result matches the parameter type of Update and Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloHaciendaRequest GetItem(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion);


        /// <summary>
        /// With AsyncPattern, WCF drops the Begin prefix and maps this pair onto the operation
        /// named Add, so it uses the same messages as the blocking Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract because the Begin method defines the operation;
        /// it takes the IAsyncResult from BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloHaciendaRequest oProtocoloHaciendaValue, EntProtocoloHaciendaRequest oProtocoloHaciendaFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndGet, which returns the same list type as the blocking Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloHaciendaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloHaciendaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloHaciendaRequest oProtocoloHacienda, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }

}
