/*
 * Defines the WCF contract for EntProfesionalIndependiente records. It offers add, update,
 * filtered get, single-item get, delete and a date-range list, each exposed synchronously and as a
 * Begin/End asynchronous pair. GetRange here also takes an EntProfesionalIndependienteRequest
 * filter, so callers pass a request alongside the two dates. Reads return lists of
 * EntProfesionalIndependienteModel, while GetItem returns the request type.
 */
#region Librerias

using Shared.BusinessLogic.Skynet.Global;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Generic.ExceptionFault;
using Generic.Validation;

#endregion

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceProfesionalIndependiente
    {

        #region Métodos sincrónicos

        /// <summary>
        /// The fault types declared on each operation become part of the service metadata, and a
        /// client proxy generated from that metadata learns them from here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntProfesionalIndependienteRequest pValues);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntProfesionalIndependienteRequest pValues, EntProfesionalIndependienteRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProfesionalIndependienteModel> Get(EntProfesionalIndependienteRequest pFilter);

        /// <summary>
        /// GetItem answers with the request type, the same shape a caller sends, not the model type
        /// that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntProfesionalIndependienteRequest GetItem(EntProfesionalIndependienteRequest pFilter);
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntProfesionalIndependienteRequest pFilter);

        /// <summary>
        /// The filter comes after the two dates. The asynchronous BeginGetRange keeps the same
        /// order, with the callback and state added at the end.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntProfesionalIndependienteModel> GetRange(
            DateTime dateFrom,
            DateTime dateTo,
            EntProfesionalIndependienteRequest pFilter);

        #endregion

        #region Metodos asincronicos

        /// <summary>
        /// In every Begin method the last two parameters must be the AsyncCallback and the state
        /// object. The caller gets the state object back through IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntProfesionalIndependienteRequest pValues, AsyncCallback callback, Object state);
        /// <summary>
        /// Call this with the IAsyncResult from BeginAdd. It returns the Add result or throws the
        /// operation's fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntProfesionalIndependienteRequest pValues, EntProfesionalIndependienteRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntProfesionalIndependienteRequest pFilter, AsyncCallback callback, Object state);
        List<EntProfesionalIndependienteModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntProfesionalIndependienteRequest pFilter, AsyncCallback callback, Object state);
        EntProfesionalIndependienteRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntProfesionalIndependienteRequest pFilter, AsyncCallback callback, Object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, EntProfesionalIndependienteRequest pFilter, AsyncCallback callback, Object state);
        List<EntProfesionalIndependienteModel> EndGetRange(IAsyncResult asyncResult);

        #endregion
    }
}
