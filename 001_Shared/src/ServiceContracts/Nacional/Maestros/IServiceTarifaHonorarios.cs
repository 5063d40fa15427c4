/*
 * Declares the WCF contract for EntTarifaHonorarios records. It has five operations, add, update,
 * list, fetch one and delete, and each is also exposed as an asynchronous Begin/End pair. No user
 * token or delegation is passed; every call carries only EntTarifaHonorariosRequest objects. Lists
 * return EntTarifaHonorariosModel and GetItem returns the request type. The three write operations
 * return a long and declare ValidationFaultException, in addition to the permission, timeout and
 * generic faults that all five operations declare.
 */
using System;
using Shared.Security;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Maestros;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Maestros
{

    /// <summary>
    /// Servicio para la entidad de tarifa
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifaHonorarios
    {
        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oTarifaHonorarios"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]

        long Add(EntTarifaHonorariosRequest oTarifaHonorarios);

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="oTarifaHonorariosValue"></param>
        /// <param name="oTarifaHonorariosFilter"></param>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTarifaHonorariosRequest oTarifaHonorariosValue, EntTarifaHonorariosRequest oTarifaHonorariosFilter);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifaHonorarios"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaHonorariosModel> Get(EntTarifaHonorariosRequest oTarifaHonorarios);
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifaHonorarios"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTarifaHonorariosRequest GetItem(EntTarifaHonorariosRequest oTarifaHonorarios);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTarifaHonorariosRequest oTarifa);

        #region Metodos asíncronos

        //INSERT
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaHonorariosRequest oTarifaHonorarios, AsyncCallback callback, object state);
        /// <summary>
        /// Ends BeginAdd and returns the long from Add. End takes no request object, only the
        /// IAsyncResult from its Begin.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        //UPDATE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaHonorariosRequest oTarifaHonorariosValue, EntTarifaHonorariosRequest oTarifaHonorariosFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from the update whose value and filter objects were passed to
        /// BeginUpdate in that order. End has no way to alter either object.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaHonorariosRequest oTarifaHonorarios, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the EntTarifaHonorariosModel list for the request given to BeginGet. This is the
        /// model type, not the request type used for input.
        /// </summary>
        List<EntTarifaHonorariosModel> EndGet(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaHonorariosRequest oTarifaHonorarios, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a single EntTarifaHonorariosRequest for the object given to BeginGetItem,
        /// matching the synchronous GetItem.
        /// </summary>
        EntTarifaHonorariosRequest EndGetItem(IAsyncResult asyncResult);

        //DELETE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaHonorariosRequest oTarifaHonorarios, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from Delete. Callers must keep the IAsyncResult from BeginDelete,
        /// because it is the only argument this method accepts.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }



}
