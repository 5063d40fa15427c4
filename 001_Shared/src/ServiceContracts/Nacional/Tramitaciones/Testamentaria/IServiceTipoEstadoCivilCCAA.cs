/*
 * Declares the WCF contract through which clients add, update, list, fetch and delete
 * EntTipoEstadoCivilCCAA records. Every exchange sends EntTipoEstadoCivilCCAARequest objects and
 * gets back a long, a list of EntTipoEstadoCivilCCAAModel, or a single request object. Each
 * operation appears twice: once as a blocking method and once as a Begin/End pair in the
 * asynchronous programming model. WCF maps each pair to the same operation name by dropping the
 * Begin prefix. The FaultContract lists name the typed faults a client can catch as FaultException
 * of that type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Shared.BusinessLogic;
using Generic;
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceTipoEstadoCivilCCAA
    {
        /// <summary>
        /// Add, Update and Delete each declare ValidationFaultException besides the three faults
        /// that every operation here declares, and the order of the attributes has no effect.
        /// </summary>
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.Int64 Add(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA);

        /// <summary>
        /// Both arguments have the same type, value first and filter second, so swapped arguments
        /// still compile. WCF also uses parameter names as message part names, so renaming them
        /// changes the wire contract.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Int64 Update(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAAValue, EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAAFilter);

        /// <summary>
        /// Get and GetItem declare no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoEstadoCivilCCAAModel> Get(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA);

        /// <summary>
        /// Returns the request type, not the model type that Get returns in its list.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoEstadoCivilCCAARequest GetItem(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA);

        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Int64 Delete(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA);

        #region Asynchronous
        /// <summary>
        /// Takes Add's argument plus a completion callback and a caller state object, and returns
        /// the IAsyncResult that must later be handed to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA, AsyncCallback callback, object state);
        /// <summary>
        /// Carries no OperationContract of its own because WCF pairs it with BeginAdd by name.
        /// Calling it yields Add's long result or raises the operation's fault.
        /// </summary>
        System.Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAAValue, EntTipoEstadoCivilCCAARequest oTipoEstadoCivilCCAAFilter, AsyncCallback callback, object state);
        System.Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA, AsyncCallback callback, object state);
        List<EntTipoEstadoCivilCCAAModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA, AsyncCallback callback, object state);
        EntTipoEstadoCivilCCAARequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoEstadoCivilCCAARequest pTipoEstadoCivilCCAA, AsyncCallback callback, object state);
        System.Int64 EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
