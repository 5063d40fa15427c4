/*
 * Declares the WCF contract for EntProtocoloNotarioRequest records. Every operation takes a
 * TipoDelegacion and exists both as a blocking method with typed faults and as a Begin/End pair.
 * To make an asynchronous call, the caller runs Begin, stores the IAsyncResult it returns, and
 * passes that to End to get the value the blocking form would have returned.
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
    public interface IServiceProtocoloNotario
    {
        /// <summary>
        /// The FaultContract attributes list the fault detail types that reach the client as typed
        /// faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion);


        /// <summary>
        /// Filter and value have the same request type, so arguments passed in the wrong order
        /// still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntProtocoloNotarioRequest oProtocoloNotarioValue, EntProtocoloNotarioRequest oProtocoloNotarioFilter, TipoDelegacion pDelegacion);


        /// <summary>
        /// A read-only operation, so ValidationFaultException is not among its faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProtocoloNotarioModel> Get(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion);

        /// <summary>
        /// Returns the request type rather than the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloNotarioRequest GetItem(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion);

        /// <summary>
        /// Declares the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion);


        /// <summary>
        /// With AsyncPattern, WCF treats this pair and the blocking Add as one operation named Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Needs the IAsyncResult from BeginAdd and has no OperationContract, because the Begin
        /// method defines the operation.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloNotarioRequest oProtocoloNotarioValue, EntProtocoloNotarioRequest oProtocoloNotarioFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloNotarioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloNotarioRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndDelete, which returns the same Int64 as the blocking Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloNotarioRequest oProtocoloNotario, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }

}
