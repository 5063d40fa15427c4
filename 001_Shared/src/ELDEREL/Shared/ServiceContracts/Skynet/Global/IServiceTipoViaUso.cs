/*
 * Declares the WCF service contract for TipoViaUso records. Add, Update and Delete return a long,
 * Get and GetRange return lists of EntTipoViaUsoModel, and GetItem hands back an
 * EntTipoViaUsoRequest. Each operation has a synchronous form and an asynchronous Begin/End pair.
 * The Begin method adds a callback and state that are not sent, and its IAsyncResult must later be
 * passed to the matching End, which returns the result or throws the fault.
 * ValidationFaultException is declared only on the three writing operations.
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
    /// OgTipoViaUso: [$Implementer$]: Lunes 04 de Junio del 2012
    /// </summary>
    [ServiceContract()]
    public interface IServiceTipoViaUso
    {
        #region Methods Interface

        /// <summary>
        /// Realiza la insercion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTipoViaUsoRequest pValues);

        /// <summary>
        /// Starts Add asynchronously. WCF matches it with EndAdd by the shared operation name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTipoViaUsoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Finishes the call begun by BeginAdd and returns the long Add would.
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
        long Update(EntTipoViaUsoRequest pValues, EntTipoViaUsoRequest pFilter);

        /// <summary>
        /// Keeps pValues ahead of pFilter, as in Update. Both are EntTipoViaUsoRequest, so a
        /// swapped call would still compile.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTipoViaUsoRequest pValues, EntTipoViaUsoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long result of Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros que cumplen el filtro
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoViaUsoModel> Get(EntTipoViaUsoRequest pFilter);

        /// <summary>
        /// Asynchronous start of Get with its one filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTipoViaUsoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTipoViaUsoModel list once the reply is in.
        /// </summary>
        List<EntTipoViaUsoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un registro por su ID
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoViaUsoRequest GetItem(EntTipoViaUsoRequest pFilter);

        /// <summary>
        /// Asynchronous start of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTipoViaUsoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the request type EntTipoViaUsoRequest, matching GetItem rather than the model
        /// type of the list reads.
        /// </summary>
        EntTipoViaUsoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la eliminacion de registros
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoViaUsoRequest pFilter);

        /// <summary>
        /// Asynchronous start of Delete, taking the filter that selects what to remove.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTipoViaUsoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the long from Delete.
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
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTipoViaUsoModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Sends dateFrom before dateTo, the order GetRange uses.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntTipoViaUsoModel list for the range.
        /// </summary>
        List<EntTipoViaUsoModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
