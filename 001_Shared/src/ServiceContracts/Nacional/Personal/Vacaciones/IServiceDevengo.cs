/*
 * Declares the WCF service contract for EntDevengoRequest records, with synchronous Add, Update,
 * Get, GetItem and Delete operations and an asynchronous Begin/End pair for each. Each BeginX is
 * marked AsyncPattern = true, and WCF treats it together with EndX as the same operation as X.
 * Reads return EntDevengoModel lists or a single EntDevengoRequest. Writes declare validation,
 * permission and generic faults, while reads declare only permission and generic faults.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    /// <summary>
    /// The contract name is taken from the interface name, because ServiceContract sets no Name.
    /// </summary>
    [ServiceContract]
    public interface IServiceDevengo
    {
        #region Basic actions

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntDevengoRequest oDevengo);


        /// <summary>
        /// Update receives a values request and a filter request of the same type, in that order;
        /// BeginUpdate repeats this order before its callback and state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntDevengoRequest oDevengoValue, EntDevengoRequest oDevengoFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntDevengoModel> Get(EntDevengoRequest oDevengo);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntDevengoRequest GetItem(EntDevengoRequest oDevengo);

        /// <summary>
        /// Delete takes a single request and returns Int64, the same return type as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntDevengoRequest oDevengo);

        #endregion

        #region Async actions

        /// <summary>
        /// The Begin methods declare no FaultContract attributes of their own; each is bound to the
        /// synchronous operation of the same name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntDevengoRequest oDevengo, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntDevengoRequest oDevengoValue, EntDevengoRequest oDevengoFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntDevengoRequest oDevengo, AsyncCallback callback, object state);

        List<EntDevengoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntDevengoRequest oDevengo, AsyncCallback callback, object state);

        EntDevengoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete form the asynchronous form of Delete; EndDelete must be called
        /// with the IAsyncResult that BeginDelete returned.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntDevengoRequest oDevengo, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
