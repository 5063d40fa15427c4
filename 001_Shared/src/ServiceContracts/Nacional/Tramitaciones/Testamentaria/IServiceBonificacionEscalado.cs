/*
 * Declares the WCF service contract for EntBonificacionEscaladoRequest records. It covers add,
 * update, list, fetch one and delete, each as a blocking method and as an AsyncPattern Begin/End
 * pair that WCF treats as the same named operation. Write operations can fail with a typed
 * validation fault; read operations cannot. An asynchronous call is only complete once its End
 * method receives the IAsyncResult from the matching Begin method.
 */
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    #region DataContract

    using System;
    using System.Collections.Generic;
    using Generic.ExceptionFault;
    using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
    using System.ServiceModel;
    using Generic.Validation;

    [ServiceContract]
    public interface IServiceBonificacionEscalado
    {
        /// <summary>
        /// Add returns a long produced by the implementation; the contract alone does not define
        /// what it means.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntBonificacionEscaladoRequest oBonificacionEscalado);

        /// <summary>
        /// The Value argument comes before the Filter argument, and the asynchronous overload keeps
        /// the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntBonificacionEscaladoRequest oBonificacionEscaladoValue, EntBonificacionEscaladoRequest oBonificacionEscaladoFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntBonificacionEscaladoModel> Get(EntBonificacionEscaladoRequest oBonificacionEscalado);

        /// <summary>
        /// The result has the request type, so a fetched item can be fed to Update or Delete as it
        /// is.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntBonificacionEscaladoRequest GetItem(EntBonificacionEscaladoRequest oBonificacionEscalado);

        /// <summary>
        /// Delete lists the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntBonificacionEscaladoRequest oBonificacionEscalado);

        /// <summary>
        /// The state object given here is handed back through the IAsyncResult, and the callback
        /// runs when the call completes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBonificacionEscaladoRequest oBonificacionEscalado, AsyncCallback callback, object state);

        /// <summary>
        /// Blocks until the call finishes and returns the long that the blocking Add would return.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBonificacionEscaladoRequest oBonificacionEscaladoValue, EntBonificacionEscaladoRequest oBonificacionEscaladoFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// This operation maps to the same wire operation as Get, so it returns the same list of
        /// EntBonificacionEscaladoModel.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBonificacionEscaladoRequest oBonificacionEscalado, AsyncCallback callback, object state);

        List<EntBonificacionEscaladoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBonificacionEscaladoRequest oBonificacionEscalado, AsyncCallback callback, object state);

        /// <summary>
        /// Must be paired with the IAsyncResult from BeginGetItem.
        /// </summary>
        EntBonificacionEscaladoRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBonificacionEscaladoRequest oBonificacionEscalado, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
    }
    #endregion
}
