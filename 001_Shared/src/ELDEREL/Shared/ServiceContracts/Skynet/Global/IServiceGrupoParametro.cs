/*
 * Declares the WCF contract for EntGrupoParametro data with five operations: add, update, get,
 * get-item and delete. Each is also exposed as a Begin/End pair, and the contract has no GetRange
 * operation.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceGrupoParametro
    {
        /// <summary>
        /// Add, Update and Delete list ValidationFaultException, while Get and GetItem do not, so a
        /// read cannot report it as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntGrupoParametroRequest pValues);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntGrupoParametroRequest pValues, EntGrupoParametroRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoParametroModel> Get(EntGrupoParametroRequest pFilter);

        /// <summary>
        /// Returns a single EntGrupoParametroRequest, the same type the caller sends as the filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoParametroRequest GetItem(EntGrupoParametroRequest pFilter);

        /// <summary>
        /// Delete selects its target only through pFilter and has no separate values argument as
        /// Update does.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntGrupoParametroRequest pFilter);
        #region AsyncMethodDefinitions

        /// <summary>
        /// BeginAdd and Add are one operation to WCF, so a client may mix the two forms against the
        /// same service.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGrupoParametroRequest pValues, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGrupoParametroRequest pValues, EntGrupoParametroRequest pFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoParametroRequest pFilter, AsyncCallback callback, object state);
        List<EntGrupoParametroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoParametroRequest pFilter, AsyncCallback callback, object state);
        EntGrupoParametroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoParametroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Last pair. Each End method takes only the IAsyncResult that its Begin method returned.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
