/*
 * Declares the WCF contract for PagoHistorico records, with the same five CRUD operations as the
 * Pago contract, typed on EntPagoHistoricoRequest and EntPagoHistoricoModel. Each operation has a
 * synchronous form with typed faults and an AsyncPattern Begin/End pair mapped to the same
 * operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Gen;
using Shared.Tipos.GEN;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Gen
{
    [ServiceContract]
    public interface IServicePagoHistorico
    {
        #region Métodos síncronos

        #region CRUD

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Add(EntPagoHistoricoRequest pValues);

        /// <summary>
        /// Values come first and the filter second, both of the same request type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Update(EntPagoHistoricoRequest pValues, EntPagoHistoricoRequest pFilter);

        /// <summary>
        /// As in the Pago contract, reads declare no ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntPagoHistoricoModel> Get(EntPagoHistoricoRequest pFilter);

        /// <summary>
        /// Returns the request type, while Get returns a list of EntPagoHistoricoModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntPagoHistoricoRequest GetItem(EntPagoHistoricoRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        Int64 Delete(EntPagoHistoricoRequest pFilter);

        #endregion

        #endregion

        #region Métodos asíncronos

        #region CRUD

        /// <summary>
        /// Maps to the Add operation of this contract because WCF strips the Begin prefix.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPagoHistoricoRequest pValues, AsyncCallback callback, object state);
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPagoHistoricoRequest pValues, EntPagoHistoricoRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPagoHistoricoRequest pFilter, AsyncCallback callback, object state);
        List<EntPagoHistoricoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPagoHistoricoRequest pFilter, AsyncCallback callback, object state);
        EntPagoHistoricoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPagoHistoricoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Each End method must be called with the IAsyncResult from its matching Begin call. A
        /// fault raised by the service is thrown from the End method.
        /// </summary>
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion

        #endregion

    }
}
