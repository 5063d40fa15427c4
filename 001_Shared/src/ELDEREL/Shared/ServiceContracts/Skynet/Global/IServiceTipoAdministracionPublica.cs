/*
 * Declares a WCF service contract for EntTipoAdministracionPublicaRequest records: six synchronous
 * operations (add, update, delete, filtered get, single get and date-range get), each paired with
 * a Begin/End asynchronous form. The synchronous operations list the fault types a client can
 * catch as typed faults, and ValidationFaultException is listed only on Add, Update and Delete. An
 * asynchronous call starts with its Begin method, and the result is then collected by passing the
 * IAsyncResult that Begin returned to the matching End method.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// ServiceContract exposes this interface to WCF. Only members marked OperationContract become
    /// operations, so each End method is reached through its Begin partner.
    /// </summary>
    [ServiceContract]
    public interface IServiceTipoAdministracionPublica
    {
        /// <summary>
        /// Each FaultContract names a fault detail type the service may raise as a FaultException
        /// of that type, which lets the client catch it with its type intact.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoAdministracionPublicaRequest pValues);

        /// <summary>
        /// Both parameters share one type, so swapping them still compiles. Only their order
        /// decides which object is pValues and which is pFilter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntTipoAdministracionPublicaRequest pValues, EntTipoAdministracionPublicaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoAdministracionPublicaModel> Get(EntTipoAdministracionPublicaRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, not the model type that Get returns in a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoAdministracionPublicaRequest GetItem(EntTipoAdministracionPublicaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoAdministracionPublicaRequest pFilter);

        /// <summary>
        /// The range is given only by two DateTime bounds, with no filter object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoAdministracionPublicaModel> GetRange(DateTime dateFrom, DateTime dateTo);

        #region Async

        #region Add

        /// <summary>
        /// With AsyncPattern set, WCF drops the Begin prefix when it names the operation, so this
        /// pair and the synchronous Add map to one operation named Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoAdministracionPublicaRequest pValues, AsyncCallback callback, object state);

        /// <summary>
        /// The End method has no OperationContract because WCF pairs it with BeginAdd by name. It
        /// must receive the IAsyncResult that BeginAdd returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        #endregion

        #region Update

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoAdministracionPublicaRequest pValues, EntTipoAdministracionPublicaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
        #endregion

        #region Get

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoAdministracionPublicaRequest pFilter, AsyncCallback callback, object state);

        List<EntTipoAdministracionPublicaModel> EndGet(IAsyncResult asyncResult);
        #endregion

        #region GetItem

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoAdministracionPublicaRequest pFilter, AsyncCallback callback, object state);

        EntTipoAdministracionPublicaRequest EndGetItem(IAsyncResult asyncResult);
        #endregion

        #region Delete

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoAdministracionPublicaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
        #endregion

        #region GetRange

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);

        List<EntTipoAdministracionPublicaModel> EndGetRange(IAsyncResult asyncResult);
        #endregion

        #endregion
    }
}
