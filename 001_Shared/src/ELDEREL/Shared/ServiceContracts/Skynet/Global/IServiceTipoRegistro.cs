/*
 * Declares the WCF service contract for TipoRegistro records. Add, Update and Delete change stored
 * data and return a long, while Get, GetItem and GetRange read it. Each operation appears twice:
 * once as a blocking call, and once as a Begin/End pair under the asynchronous pattern. In the
 * pair, the client calls Begin with the usual arguments plus a callback and state, then hands the
 * returned IAsyncResult to the matching End to get the result. Only the three writing operations
 * declare ValidationFaultException, and all six declare the generic, permission and time-out
 * faults.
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
    /// OgTipoRegistro: [$Implementer$]: Lunes 04 de Junio del 2012
    /// </summary>
    [ServiceContract()]
    public interface IServiceTipoRegistro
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
        long Add(EntTipoRegistroRequest pValues);

        /// <summary>
        /// Asynchronous half of Add, paired by name with EndAdd. The trailing callback and state
        /// stay on the caller's side, so the message carries only pValues.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoRegistroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult that BeginAdd returned. It yields the same long as Add,
        /// and a fault sent back by the service is thrown when this is called.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la actualizacion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntTipoRegistroRequest pValues, EntTipoRegistroRequest pFilter);

        /// <summary>
        /// Keeps the synchronous order of Update, pValues before pFilter. Both have the same type,
        /// so swapping them would still compile.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoRegistroRequest pValues, EntTipoRegistroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate and returns the long that Update would.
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
        List<EntTipoRegistroModel> Get(EntTipoRegistroRequest pFilter);

        /// <summary>
        /// Takes the same single filter as Get, and the callback runs once the reply arrives.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoRegistroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTipoRegistroModel list that Get would.
        /// </summary>
        List<EntTipoRegistroModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un registro por su ID
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoRegistroRequest GetItem(EntTipoRegistroRequest pFilter);

        /// <summary>
        /// Asynchronous start of GetItem with the one filter argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoRegistroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Like GetItem, it returns the request type EntTipoRegistroRequest, not the model type
        /// that the list reads use.
        /// </summary>
        EntTipoRegistroRequest EndGetItem(IAsyncResult asyncResult);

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
        long Delete(EntTipoRegistroRequest pFilter);

        /// <summary>
        /// Asynchronous start of Delete, taking the same filter object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoRegistroRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long produced by Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);


        /// <summary>
        /// Obtiene un rango de fechas
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoRegistroModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Passes the two DateTime bounds in the order GetRange uses, dateFrom first.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Yields the EntTipoRegistroModel list for the range.
        /// </summary>
        List<EntTipoRegistroModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
