/*
 * Declares the WCF contract for managing EntProtocoloItemsCotejoRequest records with a
 * TipoDelegacion on every call. It offers Add, Update, Get, GetItem and Delete as blocking
 * operations with declared faults. Each also has a Begin/End pair: Begin starts the call and
 * returns an IAsyncResult, and End takes that object and returns the blocking method's result
 * type.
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
    public interface IServiceProtocoloItemsCotejo
    {
        /// <summary>
        /// A service fault of one of the listed detail types reaches the client as a typed
        /// FaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion);


        /// <summary>
        /// The value and filter objects share one type, so the order of the arguments is the only
        /// thing that separates them.
        /// </summary>
        [OperationContract]

        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejoValue, EntProtocoloItemsCotejoRequest oProtocoloItemsCotejoFilter, TipoDelegacion pDelegacion);


        /// <summary>
        /// Returns model objects, while GetItem returns the request type. Like GetItem, it lists no
        /// ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProtocoloItemsCotejoModel> Get(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Its result has the same type that Add, Update and Delete take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProtocoloItemsCotejoRequest GetItem(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion);

        /// <summary>
        /// Has the same return type and fault list as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion);


        /// <summary>
        /// Maps onto the same Add operation because WCF removes the Begin prefix when AsyncPattern
        /// is set.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        /// <summary>
        /// Not an operation by itself; it completes the call begun by BeginAdd using the
        /// IAsyncResult that BeginAdd returned.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejoValue, EntProtocoloItemsCotejoRequest oProtocoloItemsCotejoFilter, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Completes through EndGet with the same list of model objects as the blocking Get.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        List<EntProtocoloItemsCotejoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        EntProtocoloItemsCotejoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The asynchronous pair declares no fault contracts of its own.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProtocoloItemsCotejoRequest oProtocoloItemsCotejo, TipoDelegacion pDelegacion, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

    }

}
