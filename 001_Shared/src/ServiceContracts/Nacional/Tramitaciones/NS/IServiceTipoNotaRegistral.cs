/*
 * Declares a WCF service contract of five operations named Add, Update, Get, GetItem and Delete.
 * Four of them exchange EntTipoNotaRegistralRequest objects, while Get returns a list of
 * EntTipoNotaRegistralModel. Each operation also has a Begin/End pair that WCF treats as the same
 * operation. IServicePago600Telematico repeats this shape and these fault lists for its own types.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.NS;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Interface for servicio
    /// </summary>
    [ServiceContract()]
    public interface IServiceTipoNotaRegistral
    {
        /// <summary>
        /// Returns a long and declares validation and permission faults next to the generic and
        /// timeout ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoNotaRegistralRequest oTipoNotaRegistral);

        /// <summary>
        /// Takes two instances of the same request type. Swapping the arguments still compiles, so
        /// callers must keep the value-then-filter order given by the parameter names.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoNotaRegistralRequest oTipoNotaRegistralValue, EntTipoNotaRegistralRequest oTipoNotaRegistralFilter);

        /// <summary>
        /// Unlike the write operations, declares no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoNotaRegistralModel> Get(EntTipoNotaRegistralRequest oTipoNotaRegistral);

        /// <summary>
        /// Returns the request type, not the model type that Get returns, so single and list reads
        /// give the caller different shapes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoNotaRegistralRequest GetItem(EntTipoNotaRegistralRequest oTipoNotaRegistral);

        /// <summary>
        /// Returns a long like Add and Update, and declares the same four faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTipoNotaRegistralRequest oTipoNotaRegistral);


        #region asincrono
        /// <summary>
        /// Each Begin method here is merged with the synchronous operation of the same name, and
        /// WCF rejects the contract if their parameters differ in number or type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoNotaRegistralRequest oTipoNotaRegistral, AsyncCallback callback, Object state);

        /// <summary>
        /// The long result reaches the caller only through this End call with the IAsyncResult from
        /// BeginAdd.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoNotaRegistralRequest oTipoNotaRegistralValue, EntTipoNotaRegistralRequest oTipoNotaRegistralFilter, AsyncCallback callback, Object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoNotaRegistralRequest oTipoNotaRegistral, AsyncCallback callback, Object state);

        List<EntTipoNotaRegistralModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoNotaRegistralRequest oTipoNotaRegistral, AsyncCallback callback, Object state);

        EntTipoNotaRegistralRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoNotaRegistralRequest oTipoNotaRegistral, AsyncCallback callback, Object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

    }
}
