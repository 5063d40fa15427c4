/*
 * Declares the WCF contract for EntTarifaProveedor records: add, update, list, fetch one and
 * delete, each also available as a Begin/End asynchronous pair. Calls take only
 * EntTarifaProveedorRequest objects, with no user token or delegation. Reads return an
 * EntTarifaProveedorModel list or one request object, writes return a long, and only the three
 * write operations declare ValidationFaultException.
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
    public interface IServiceTarifaProveedor
    {
        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oTarifaProveedor"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntTarifaProveedorRequest oTarifaProveedor);

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="oTarifaProveedorValue"></param>
        /// <param name="oTarifaProveedorFilter"></param>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTarifaProveedorRequest oTarifaProveedorValue, EntTarifaProveedorRequest oTarifaProveedorFilter);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifaProveedor"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaProveedorModel> Get(EntTarifaProveedorRequest oTarifaProveedor);

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="oTarifaProveedor"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntTarifaProveedorRequest GetItem(EntTarifaProveedorRequest oTarifaProveedor);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="oTarifa"> el objeto</param>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTarifaProveedorRequest oTarifa);

        #region Metodos asíncronos

        //INSERT
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaProveedorRequest oTarifaProveedor, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginAdd and returns the long from Add. It has no OperationContract because
        /// WCF matches it to BeginAdd by name.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        //UPDATE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaProveedorRequest oTarifaProveedorValue, EntTarifaProveedorRequest oTarifaProveedorFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from the update started by BeginUpdate, which was sent both the value
        /// object and the filter object.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaProveedorRequest oTarifaProveedor, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTarifaProveedorModel list for the request passed to BeginGet. If the
        /// operation is still running, this call waits for it to finish.
        /// </summary>
        List<EntTarifaProveedorModel> EndGet(IAsyncResult asyncResult);

        //GET
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaProveedorRequest oTarifaProveedor, AsyncCallback callback, object state);
        /// <summary>
        /// Yields one EntTarifaProveedorRequest, the same type as the input, for the object given
        /// to BeginGetItem.
        /// </summary>
        EntTarifaProveedorRequest EndGetItem(IAsyncResult asyncResult);

        //DELETE
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaProveedorRequest oTarifaProveedor, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from Delete. Faults declared on the synchronous Delete show up when
        /// this End method is called.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }



}
