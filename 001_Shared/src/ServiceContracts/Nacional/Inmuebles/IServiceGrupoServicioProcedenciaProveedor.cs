/*
 * Defines a WCF service contract for EntGrupoServicioProcedenciaProveedorRequest and
 * EntGrupoServicioProcedenciaProveedorModel records. It offers add, update, read, single-item read
 * and delete, plus a GetGestorServicio query. Each is available as a synchronous method and as an
 * AsyncPattern Begin/End pair. Unlike IServiceGrupoServicioProcedencia, no operation here takes a
 * StreamedServiceUserToken, so each message carries only the request objects. The IAsyncResult
 * from a Begin call must be passed to the End method with the same name suffix to obtain the
 * result.
 */
using Generic;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    [ServiceContract]
    public interface IServiceGrupoServicioProcedenciaProveedor
    {
        #region Async Methods
        /// <summary>
        /// WCF names this operation Add after dropping the Begin prefix, matching the synchronous
        /// Add. The callback and state arguments are kept by the caller and not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor, AsyncCallback callback, Object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Value comes before Filter here, as in the synchronous Update. Both have the same type,
        /// so their order is the only thing telling them apart.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedorValue, EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedorFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor, AsyncCallback callback, Object state);
        List<EntGrupoServicioProcedenciaProveedorModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor, AsyncCallback callback, Object state);
        EntGrupoServicioProcedenciaProveedorRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Takes one request as pFilter and returns a list of models like Get, but under its own
        /// operation name, GetGestorServicio.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetGestorServicio(EntGrupoServicioProcedenciaProveedorRequest pFilter, AsyncCallback callback, Object state);
        List<EntGrupoServicioProcedenciaProveedorModel> EndGetGestorServicio(IAsyncResult asyncResult);
        #endregion

        #region Sync Methods
        /// <summary>
        /// Declares the same four faults as Update and Delete, listed in a different order. The
        /// order does not change which faults are allowed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedorValue, EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedorFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoServicioProcedenciaProveedorModel> Get(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor);

        /// <summary>
        /// Returns a single request-typed object rather than the list of models that Get returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoServicioProcedenciaProveedorRequest GetItem(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Delete(EntGrupoServicioProcedenciaProveedorRequest oGrupoServicioProcedenciaProveedor);

        /// <summary>
        /// Declares only the three read faults and not ValidationFaultException, like Get and
        /// GetItem.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoServicioProcedenciaProveedorModel> GetGestorServicio(EntGrupoServicioProcedenciaProveedorRequest pFilter);
        #endregion
    }
}
