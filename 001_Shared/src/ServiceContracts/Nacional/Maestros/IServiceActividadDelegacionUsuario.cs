/*
 * Declares the WCF contract for EntActividadDelegacionUsuarioRequest data through Add, Update,
 * Get, GetItem and Delete. The three writing operations declare ValidationFaultException as well
 * as the PermissionNotFoundException, TimeOutException and GenericFaultException faults that the
 * reads declare. Get returns a list of EntActividadDelegacionUsuarioModel, while GetItem returns a
 * single request object. Each operation is paired with a Begin/End form that WCF maps to the same
 * operation name, so clients may call either one.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
using Generic.Entities;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceActividadDelegacionUsuario
    {
        /// <summary>
        /// The order of the FaultContract attributes does not matter; each one only makes that
        /// detail type catchable as FaultException&lt;T&gt; on the client.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario);

        /// <summary>
        /// The value and filter arguments share one type and go out as two parts of the same
        /// request message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuarioValue, EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuarioFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntActividadDelegacionUsuarioModel> Get(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario);

        /// <summary>
        /// GetItem hands back the request type, not a model, so callers read the result through the
        /// same shape they used as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntActividadDelegacionUsuarioRequest GetItem(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario);


        /// <summary>
        /// WCF drops the Begin prefix, so this maps to Add and must match its number and types of
        /// parameters; a mismatch makes WCF reject the contract.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario, AsyncCallback callback, object state);
        /// <summary>
        /// End carries no attribute of its own; WCF finds it by name, and it returns the same long
        /// as Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuarioValue, EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuarioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario, AsyncCallback callback, object state);
        List<EntActividadDelegacionUsuarioModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntActividadDelegacionUsuarioRequest oActividadDelegacionUsuario, AsyncCallback callback, object state);
        EntActividadDelegacionUsuarioRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// The parameter type matches Delete, which is what WCF checks when it pairs the two forms
        /// into one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntActividadDelegacionUsuarioRequest oAmbitoCompetencialRegistro, AsyncCallback callback, object state);
        /// <summary>
        /// Calling this with the IAsyncResult from BeginDelete gives the long reply or throws the
        /// fault the service returned.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

    }
}
