/*
 * Declares the WCF contract for EntTipoImpositivoEscalado records: Add, Update, Get, GetItem and
 * Delete, each also exposed as a Begin/End pair under the asynchronous pattern. The write
 * operations declare four fault types, while Get and GetItem leave out ValidationFaultException.
 * Requests go in as EntTipoImpositivoEscaladoRequest, and only Get returns the Model type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceTipoImpositivoEscalado
    {
        #region métodos
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntTipoImpositivoEscaladoRequest pValues);

        /// <summary>
        /// Update takes two requests of the same type, values first and filter second, so the
        /// compiler will not flag a swapped pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTipoImpositivoEscaladoRequest pValues, EntTipoImpositivoEscaladoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntTipoImpositivoEscaladoModel> Get(EntTipoImpositivoEscaladoRequest pFilter);

        /// <summary>
        /// GetItem returns the Request type rather than the Model that Get lists, so callers get
        /// back the same shape they send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntTipoImpositivoEscaladoRequest GetItem(EntTipoImpositivoEscaladoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntTipoImpositivoEscaladoRequest oTipoSubsanacion);

        #endregion

        #region Métodos asíncronos

        /// <summary>
        /// Each Begin method is marked AsyncPattern and must be matched by the End method with the
        /// same suffix; WCF maps this pair onto the operation named Add, which it shares with the
        /// synchronous Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntTipoImpositivoEscaladoRequest pValues, System.AsyncCallback callback, object state);
        /// <summary>
        /// Called with the IAsyncResult from BeginAdd to collect the long result; it carries no
        /// OperationContract attribute of its own.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntTipoImpositivoEscaladoRequest pValues, EntTipoImpositivoEscaladoRequest pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntTipoImpositivoEscaladoRequest pFilter, System.AsyncCallback callback, object state);
        List<EntTipoImpositivoEscaladoModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntTipoImpositivoEscaladoRequest pFilter, System.AsyncCallback callback, object state);
        EntTipoImpositivoEscaladoRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntTipoImpositivoEscaladoRequest pFilter, System.AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete; like each End method here, it takes only the IAsyncResult and
        /// returns the result type of the matching synchronous operation.
        /// </summary>
        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
