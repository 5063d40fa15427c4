/*
 * Declares the WCF service contract for Honorarios records: five request-reply operations that
 * add, update, list, fetch one item and delete, each driven by an EntHonorariosRequest. Each
 * operation also has a Begin/End pair in the asynchronous pattern. WCF matches each pair to the
 * synchronous operation of the same name, so both describe one operation on the wire. The fault
 * types attached to an operation are the typed faults a client can catch for it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Generic.Validation;
using Generic.ExceptionFault;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceHonorarios
    {
        #region "Getters and Setters"
        /// <summary>
        /// ValidationFaultException is declared on Add, Update and Delete only. The two read
        /// operations, Get and GetItem, list just the other three fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntHonorariosRequest oHonorarios);

        /// <summary>
        /// Update takes two arguments of the same type, the first named as the values and the
        /// second as the filter. Because both share a type, the compiler will not catch a caller
        /// who swaps them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntHonorariosRequest oHonorariosValue, EntHonorariosRequest oHonorariosFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntHonorariosModel> Get(EntHonorariosRequest oHonorarios);

        /// <summary>
        /// Unlike Get, which returns a list of EntHonorariosModel, GetItem returns a single
        /// EntHonorariosRequest.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntHonorariosRequest GetItem(EntHonorariosRequest oHonorarios);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntHonorariosRequest oHonorarios);
        #endregion

        #region "Async"
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntHonorariosRequest oHonorarios, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract attribute of its own. WCF pairs it with BeginAdd by
        /// name, and it returns the same long as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntHonorariosRequest oHonorariosValue, EntHonorariosRequest oHonorariosFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntHonorariosRequest oHonorarios, AsyncCallback callback, object state);
        List<EntHonorariosModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntHonorariosRequest oHonorarios, AsyncCallback callback, object state);
        EntHonorariosRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntHonorariosRequest oHonorarios, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
