/*
 * Declares the WCF service contract for AdministradorFinca records: create, update, list,
 * single-item and delete operations, each mirrored by a Begin/End asynchronous pair. Every
 * argument is an EntAdministradorFincaRequest, whatever its parameter name, and Get returns a list
 * of EntAdministradorFincaModel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Shared.BusinessLogic.Nacional.Inmuebles;
using Generic.Validation;
using Generic.ExceptionFault;
namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceAdministradorFinca
    {
        /// <summary>
        /// As a write operation it declares ValidationFaultException next to the permission,
        /// time-out and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntAdministradorFincaRequest oTipoServicio);

        /// <summary>
        /// oTipoServicioValue carries the values to apply and oTipoServicioFilter selects the
        /// records; the two share a type, so their order is not checked by the compiler.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntAdministradorFincaRequest oTipoServicioValue, EntAdministradorFincaRequest oTipoServicioFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntAdministradorFincaModel> Get(EntAdministradorFincaRequest oTipoServicio);

        /// <summary>
        /// Returns a request-typed object, the same type as its argument, rather than the model
        /// returned by Get.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntAdministradorFincaRequest GetItem(EntAdministradorFincaRequest oTipoServicio);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntAdministradorFincaRequest oTipoServicio);

        #region Async Methods

        /// <summary>
        /// WCF strips the Begin prefix, so this pair shares the Add operation name with the
        /// synchronous method; EndAdd must receive the IAsyncResult returned here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntAdministradorFincaRequest oTipoServicio, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntAdministradorFincaRequest oTipoServicioValue, EntAdministradorFincaRequest oTipoServicioFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntAdministradorFincaRequest oTipoServicio, AsyncCallback callback, object state);
        List<EntAdministradorFincaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetItem yields the same request type as the synchronous GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntAdministradorFincaRequest oTipoServicio, AsyncCallback callback, object state);
        EntAdministradorFincaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntAdministradorFincaRequest oTipoServicio, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
