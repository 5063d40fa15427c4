/*
 * Declares the WCF service contract for TipoVia records: Add, Update, Get, GetItem, Delete and
 * GetRange, plus GetWithSubItems. GetRange and GetWithSubItems each take an extra pLoadTipoViaUso
 * flag, sent along with the date range or the filter, and both return EntTipoViaModel items like
 * Get. Every operation also has a Begin/End pair for the asynchronous pattern: Begin takes the
 * usual arguments plus callback and state, and the matching End takes the IAsyncResult and returns
 * the result. ValidationFaultException is declared only on Add, Update and Delete.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Skynet.Global;
using Generic.SearchType;
using Generic.Validation;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// OgTipoVia: [$Implementer$]: Lunes 04 de Junio del 2012
    /// </summary>
    [ServiceContract()]
    public interface IServiceTipoVia
    {
        #region Methods Interface

        /// <summary>
        /// Realiza la insercion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntTipoViaRequest pValues);

        /// <summary>
        /// Asynchronous half of Add. The callback and state parameters are not part of the message,
        /// so only pValues is sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoViaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Accepts only the IAsyncResult from BeginAdd and returns the long Add would, throwing any
        /// fault the service sent.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la actualizacion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoViaRequest pValues, EntTipoViaRequest pFilter);

        /// <summary>
        /// Takes two EntTipoViaRequest arguments in the order pValues then pFilter, as Update does.
        /// The order matters because the types are identical.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoViaRequest pValues, EntTipoViaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Ends the Update call started by BeginUpdate and returns its long.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros que cumplen el filtro
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoViaModel> Get(EntTipoViaRequest pFilter);

        /// <summary>
        /// Asynchronous form of Get, taking the single filter argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoViaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Gives back the EntTipoViaModel list.
        /// </summary>
        List<EntTipoViaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un registro por su ID
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        EntTipoViaRequest GetItem(EntTipoViaRequest pFilter);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoViaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns an EntTipoViaRequest, the request type rather than the model type, just as
        /// GetItem does.
        /// </summary>
        EntTipoViaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la eliminacion de registros
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntTipoViaRequest pFilter);

        /// <summary>
        /// Asynchronous form of Delete, with the filter as its only message argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoViaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long result of Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);


        /// <summary>
        /// Obtiene un rango de fechas
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTipoViaModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadTipoViaUso);

        /// <summary>
        /// Carries pLoadTipoViaUso after the two dates, in the same position as in GetRange and
        /// ahead of callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadTipoViaUso, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTipoViaModel list for the range.
        /// </summary>
        List<EntTipoViaModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene registros junto con sus sub-items de las colleciones
        /// </summary>
        /// <param name="pTipoVia"></param>
        /// <param name="pLoadTipoViaUso"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoViaModel> GetWithSubItems(EntTipoViaRequest pTipoVia, bool pLoadTipoViaUso);

        /// <summary>
        /// Takes the filter first and the boolean flag second, in the same order as
        /// GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTipoViaRequest pTipoVia, bool pLoadTipoViaUSo, AsyncCallback callback, object state);
        /// <summary>
        /// Completes the sub-item read and returns EntTipoViaModel items.
        /// </summary>
        List<EntTipoViaModel> EndGetWithSubItems(IAsyncResult asyncResult);

        #endregion
    }
}
