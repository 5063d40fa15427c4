/*
 * Declares the WCF service contract for UnidadPoblacional records. The six operations Add, Update,
 * Get, GetItem, Delete and GetRange each carry fault contracts for generic, permission and
 * time-out errors, and Add, Update and Delete also declare ValidationFaultException. Each
 * operation has a Begin/End twin for the asynchronous pattern. The client passes the normal
 * arguments plus callback and state to Begin, then gives the IAsyncResult it receives to End,
 * which returns what the synchronous call would. Writes return a long, list reads return
 * EntUnidadPoblacionalModel, and GetItem returns EntUnidadPoblacionalRequest.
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
    /// OgUnidadPoblacional: [$Implementer$]: Lunes 04 de Junio del 2012
    /// </summary>
    [ServiceContract()]
    public interface IServiceUnidadPoblacional
    {
        #region Methods Interface

        /// <summary>
        /// Realiza la insercion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntUnidadPoblacionalRequest pValues);

        /// <summary>
        /// Asynchronous half of Add. Only pValues goes into the message, while callback and state
        /// stay local.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntUnidadPoblacionalRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult from BeginAdd and returns the long Add produces, throwing any
        /// fault the service returned.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la actualizacion de registros
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntUnidadPoblacionalRequest pValues, EntUnidadPoblacionalRequest pFilter);

        /// <summary>
        /// Keeps pValues before pFilter as Update does. The two share a type, so the compiler would
        /// not catch a swap.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntUnidadPoblacionalRequest pValues, EntUnidadPoblacionalRequest pFilter, AsyncCallback callback, object state);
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
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntUnidadPoblacionalModel> Get(EntUnidadPoblacionalRequest pFilter);

        /// <summary>
        /// Asynchronous form of Get with one filter argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntUnidadPoblacionalRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntUnidadPoblacionalModel list.
        /// </summary>
        List<EntUnidadPoblacionalModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un registro por su ID
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntUnidadPoblacionalRequest GetItem(EntUnidadPoblacionalRequest pFilter);

        /// <summary>
        /// Asynchronous form of GetItem.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntUnidadPoblacionalRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Returns an EntUnidadPoblacionalRequest, the same request type GetItem returns.
        /// </summary>
        EntUnidadPoblacionalRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Realiza la eliminacion de registros
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntUnidadPoblacionalRequest pFilter);

        /// <summary>
        /// Asynchronous form of Delete, passing only the filter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntUnidadPoblacionalRequest pFilter, AsyncCallback callback, object state);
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
        List<EntUnidadPoblacionalModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Passes dateFrom then dateTo, the same order as GetRange.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the EntUnidadPoblacionalModel list for the range.
        /// </summary>
        List<EntUnidadPoblacionalModel> EndGetRange(IAsyncResult asyncResult);
        #endregion
    }
}
