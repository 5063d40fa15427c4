/*
 * Declares the WCF service contract for EntBonificacionRequest records. It has the usual add,
 * update, list, fetch one and delete operations, plus GetWithSubItems, which lists records with a
 * flag about loading related sub-items. Every operation is exposed both as a blocking method and
 * as an AsyncPattern Begin/End pair. A caller who starts a call with a Begin method finishes it by
 * passing the returned IAsyncResult to the End method of the same name.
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
    public interface IServiceBonificacion
    {
        /// <summary>
        /// Add and the other write operations list ValidationFaultException in addition to the
        /// permission, timeout and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntBonificacionRequest oBonificacion);

        /// <summary>
        /// The first argument holds the values and the second the filter; both share one type, so
        /// the compiler cannot catch them being swapped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntBonificacionRequest oBonificacionValue, EntBonificacionRequest oBonificacionFilter);

        /// <summary>
        /// Read operations declare no validation fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntBonificacionModel> Get(EntBonificacionRequest oBonificacion);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntBonificacionRequest GetItem(EntBonificacionRequest oBonificacion);

        /// <summary>
        /// Returns the same model type as Get; pLoadEscalados is passed through to the
        /// implementation to decide whether sub-items are loaded.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntBonificacionModel> GetWithSubItems(EntBonificacionRequest oBonificacion, bool pLoadEscalados);

        /// <summary>
        /// Delete selects its targets from a single request argument, with no separate values
        /// argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntBonificacionRequest oBonificacion);

        /// <summary>
        /// Because of AsyncPattern, WCF names this operation Add after removing the Begin prefix,
        /// so it maps to the same operation as the blocking Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntBonificacionRequest oBonificacion, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntBonificacionRequest oBonificacionValue, EntBonificacionRequest oBonificacionFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntBonificacionRequest oBonificacion, AsyncCallback callback, object state);

        List<EntBonificacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntBonificacionRequest oBonificacion, AsyncCallback callback, object state);

        EntBonificacionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// BeginDelete and EndDelete are separated in the declaration order, but WCF pairs Begin
        /// and End methods by name, so their position does not matter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntBonificacionRequest oBonificacion, AsyncCallback callback, object state);

        /// <summary>
        /// Keeps the same argument order as GetWithSubItems, with the callback and state object
        /// added last as the pattern requires.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntBonificacionRequest oBonificacion, bool pLoadEscalados, AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetWithSubItems, not one returned by
        /// another Begin method.
        /// </summary>
        List<EntBonificacionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        long EndDelete(IAsyncResult asyncResult);
    }
    #endregion
}
