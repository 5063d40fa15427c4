/*
 * Defines a WCF service contract over EntConfiguracionRequest and EntConfiguracionModel with five
 * CRUD operations that also have Begin/End async pairs. It adds two read operations, GetEntornoBD
 * and GetVariableConfiguracion, that exist only in synchronous form. Each synchronous operation
 * lists the typed faults it may return: the reads omit ValidationFaultException, while Add, Update
 * and Delete include it. Async callers pair each Begin with its End through the returned
 * IAsyncResult.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Configuracion;

namespace Shared.ServiceContracts.Comun.Configuracion
{
    [ServiceContract]
    public interface IServiceConfiguracion
    {
        #region CRUD

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Add(EntConfiguracionRequest oConfiguracion);

        /// <summary>
        /// The two Update arguments share one type, so a caller must keep their order,
        /// oConfiguracionValue first and oConfiguracionFilter second; swapping them still compiles.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Update(EntConfiguracionRequest oConfiguracionValue, EntConfiguracionRequest oConfiguracionFilter);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntConfiguracionModel> Get(EntConfiguracionRequest oConfiguracion);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntConfiguracionRequest GetItem(EntConfiguracionRequest oConfiguracion);

        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        long Delete(EntConfiguracionRequest oConfiguracion);

        /// <summary>
        /// GetEntornoBD takes no arguments and returns a plain int. It has no Begin/End pair, so
        /// only the blocking call is available.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        int GetEntornoBD();

        /// <summary>
        /// GetVariableConfiguracion takes a single string key and returns a string. Like
        /// GetEntornoBD, it has no async pair in the region below.
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        string GetVariableConfiguracion(string pKey);


        #endregion

        #region Async

        /// <summary>
        /// AsyncPattern pairs this Begin with EndAdd by name. The callback and state are the
        /// standard asynchronous programming model arguments, and the IAsyncResult handed back must
        /// be passed to EndAdd to get the long.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntConfiguracionRequest oConfiguracion, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntConfiguracionRequest oConfiguracionValue, EntConfiguracionRequest oConfiguracionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntConfiguracionRequest oConfiguracion, AsyncCallback callback, object state);

        List<EntConfiguracionModel> EndGet(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntConfiguracionRequest oConfiguracion, AsyncCallback callback, object state);

        EntConfiguracionRequest EndGetItem(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntConfiguracionRequest oConfiguracion, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
